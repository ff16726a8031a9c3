/*
 * Shows the archive kinds the user manages as a tree and the archives of the chosen kind in a
 * grid. The tree is rebuilt from the kinds whose RuleManage admits the user, each node placed by
 * its code through MyFunc.AddByCode. Picking a node stores its code in hdfKind and opens that kind
 * in FormView1 for editing. Batch actions on checked archives all go through EachChecked, which
 * runs one SqlDataSource1 command per row and rebinds the grid once. Kind inserts and updates
 * check RuleManage before writing, and each successful change rebuilds the tree.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Archive.Adm
{
    /// <summary>
    /// Department archives (Adm/List.aspx): the tree of the archive kinds the user manages (RuleManage), the
    /// archives of the selected kind by file name; checked archives deleted, moved, copied, locked or unlocked;
    /// sub-kinds made, changed or deleted in FormView1; new archives uploaded through Post.aspx?kind= (lbtCreate).
    /// </summary>
    public partial class List : WebOA.UI.GridPage
    {
        protected SqlDataSource SqlDataSource1, SqlDataSource0;
        protected HiddenField UserName, hdfKind;
        protected Label lblTotal;
        protected TextBox tbxKeyword;
        protected Button btnSearch;
        protected TreeView TreeView1;
        protected GridView GridView1;
        protected FormView FormView1;
        protected LinkButton lbtCreate;
        protected Panel Panel;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only on the first request; later rebuilds come after a kind is inserted, updated or
            // deleted.
            if (!IsPostBack) PopulateTreeView("");
        }

        private void PopulateTreeView(string selected)
        {
            TreeView1.Nodes.Clear();
            foreach (DataRow row in Web.Lib.MyCode("WebOA_ArchiveKind", "", Web.Lib.MyRule("RuleManage", User.Identity.Name, 0)).Rows)
            {
                TreeNode node = new TreeNode(row["Name"].ToString(), row["Code"].ToString());
                // The node whose code was passed is reselected, so the selection survives the
                // rebuild; "" selects none.
                node.Selected = node.Value == selected;
                MyFunc.AddByCode(TreeView1.Nodes, node);
            }
            TreeView1.ExpandAll();
        }

        private void Alert(string message)
        {
            // Every call uses the same type and key, so only the first alert registered in a
            // request is shown.
            ClientScript.RegisterStartupScript(GetType(), "alert", "alert('" + message + "');", true);
        }

        protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
        {
            FormView1.ChangeMode(FormViewMode.Edit);
            hdfKind.Value = TreeView1.SelectedValue;
            // Returns to the first page, because the new kind's list may have fewer pages than the
            // current index.
            GridView1.PageIndex = 0;
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lblTotal.Text = "共找到 " + e.AffectedRows + " 个文档";
        }

        // Runs the command for each checked row: set the parameters (from the row's Id), then run.
        private void EachChecked(Action<string> run)
        {
            // Each command runs on its own with no shared transaction, so a failure part way
            // leaves the earlier rows changed.
            foreach (string id in Checked(GridView1)) run(id);
            GridView1.DataBind();
        }

        protected void lbtDelete_Click(object sender, EventArgs e)
        {
            EachChecked(id => { SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = id; SqlDataSource1.Delete(); });
        }

        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            string kind = ((DropDownList)sender).SelectedValue;
            // A choice of "0" runs nothing.
            if (kind == "0") return;
            EachChecked(id =>
            {
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = kind;
                // Moving and locking share one update command; each fills its own field and leaves
                // the other empty.
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = "";
                SqlDataSource1.UpdateParameters["Original_Id"].DefaultValue = id;
                SqlDataSource1.Update();
            });
        }

        protected void ddlCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            string kind = ((DropDownList)sender).SelectedValue;
            if (kind == "0") return;
            EachChecked(id =>
            {
                // A copy inserts once per checked row, passing the source row's Id as original_Id
                // and the target kind.
                SqlDataSource1.InsertParameters["Kind"].DefaultValue = kind;
                SqlDataSource1.InsertParameters["original_Id"].DefaultValue = id;
                SqlDataSource1.Insert();
            });
        }

        // "1" locks, "0" unlocks.
        protected void ddlLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            string censor = ((DropDownList)sender).SelectedValue;
            if (censor == "") return;
            EachChecked(id =>
            {
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = "";
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = censor;
                SqlDataSource1.UpdateParameters["Original_Id"].DefaultValue = id;
                SqlDataSource1.Update();
            });
        }

        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            // An empty order box on a new kind starts at 999.
            if (((TextBox)sender).Text == "") ((TextBox)sender).Text = "999";
        }

        // A sub-kind of the selected kind, with its managers.
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // Single quotes are doubled so the code stays inside the SQL string literal.
            DataRow parent = Web.Lib.GetFields("WebOA_ArchiveKind", "Id, RuleManage, RuleManageText", "Code = '" + TreeView1.SelectedValue.Replace("'", "''") + "'");
            // A missing parent row, or a user outside the parent's RuleManage, cancels the insert
            // before any code is made.
            if (parent == null || !Web.Lib.InRule(parent["RuleManage"].ToString(), User.Identity.Name, 0))
            {
                e.Cancel = true;
                Alert("失败：您没有管理当前分类的权限！");
                return;
            }
            ParameterCollection p = SqlDataSource0.InsertParameters;
            p["ParentId"].DefaultValue = parent["Id"].ToString();
            // The new code is made from the parent's code, and the sub-kind takes over the
            // parent's managers as they stand.
            p["Code"].DefaultValue = Web.Lib.NewCode("WebOA_ArchiveKind", TreeView1.SelectedValue);
            p["RuleManage"].DefaultValue = parent["RuleManage"].ToString();
            p["RuleManageText"].DefaultValue = parent["RuleManageText"].ToString();
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Alert("成功：当前分类增加成功！");
            // The parent stays selected after the rebuild, so the tree keeps the same node in
            // view.
            PopulateTreeView(TreeView1.SelectedValue);
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // The check uses the edited kind's own RuleManage, looked up by the row's key Code.
            if (!Web.Lib.InRule(Web.Lib.GetField("WebOA_ArchiveKind", "RuleManage", "Code = '" + Convert.ToString(e.Keys["Code"]).Replace("'", "''") + "'"), User.Identity.Name, 0))
            {
                e.Cancel = true;
                Alert("失败：您没有管理当前分类的权限！");
            }
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Alert("成功：当前分类修改成功！");
            PopulateTreeView(TreeView1.SelectedValue);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // This counts every archive whose Kind begins with this code, not only the archives
            // filed under the kind itself.
            if (Web.Lib.CountCode("WebOA_Archive", "Kind LIKE '" + Convert.ToString(e.Keys["Code"]).Replace("'", "''") + "%'") > 0)
            {
                e.Cancel = true;
                Alert("失败：当前分类下有文档，请删除文档后重试！");
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // A delete that changes no row is reported as a lack of right; the tree rebuilds with
            // nothing selected.
            Alert(e.AffectedRows > 0 ? "成功：当前分类删除成功！" : "失败：您没有删除当前分类的权限！");
            PopulateTreeView("");
        }
    }
}
