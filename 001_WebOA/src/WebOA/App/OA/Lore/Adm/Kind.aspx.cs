/*
 * Checks permissions before categories are inserted or deleted through FormView1. Either action is
 * cancelled with a message unless getRule accepts the category value or Page.GetRule("Role0",
 * PageId) returns 1.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Lore.Adm { 
    public partial class Kind : Page {
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e) {
            // Insert permission is judged from tbxRule's text. Setting e.Cancel stops the data
            // source from inserting.
            if (!getRule(tbxRule.Text) && Page.GetRule("Role0", Page.PageId) != 1 ) {
                Message.Show("您没有权限在此分类下增加子分类！"); e.Cancel = true; return;
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e) {
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e) {
            // Delete permission is judged from the TreeView's selected value, not a form field. A
            // null, empty or whitespace selection cancels the delete outright.
            string str = TreeView1.SelectedValue;
            if (!string.IsNullOrWhiteSpace(str)) {
                if (!getRule(str) && Page.GetRule("Role0", Page.PageId) != 1 ) {
                    Message.Show("您没有权限删除此类分类！");
                    e.Cancel = true;
                    return;
                }
            } else {
                Message.Show("请选择要删除的分类！");
                e.Cancel = true;
                return;
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e) {
        }


    }
}
