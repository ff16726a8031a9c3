/*
 * Maintains the Web_NewsKind category tree and edits the selected category in FormView1.
 * PopulateTreeView reads all matching rows into TreeView1, using an array of nodes indexed by Id
 * so that children can attach to parents in any read order. Each node stores its Id in Target,
 * which ItemInserting reads back as the ParentId of a new child. After every insert, update or
 * delete, the tree is cleared and rebuilt, reselecting a code. Deletion is cancelled while any
 * Web_News row has a Kind starting with the category's code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.App.Web.News.Admin {
    public class Kind : System.Web.UI.Page {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected TreeView TreeView1;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e) {
            // Builds the tree only on the first request; postbacks rely on the TreeView's view
            // state.
            if (!IsPostBack) PopulateTreeView(TreeView1, "Web_NewsKind", "", "");
        }


        /// <summary>
        /// The Code argument is used as a LIKE prefix, so an empty string loads every row.
        /// selectVal is the code of the node to mark as selected.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal) {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand cmdCount = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like @Code", conn);
            SqlCommand cmdAlive = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like @Code Order By OrderNo,Code", conn);
            cmdCount.Parameters.AddWithValue("@Code", Code + "%");
            cmdAlive.Parameters.AddWithValue("@Code", Code + "%");
            try {
                if (conn.State != ConnectionState.Open) conn.Open();
                object myCount = cmdCount.ExecuteScalar();
                // Max(Id) is DBNull when no row matches, and the tree is then left empty.
                if (myCount != System.DBNull.Value) {
                    int _TNAmount = (int)myCount;
                    // Sizes the array at Max(Id)+1 so every Id is a valid index; for example, Ids
                    // 1, 2 and 7 give eight nodes, and the unused ones are never attached. This
                    // assumes Ids are non-negative ints.
                    TreeNode[] myTreeNodes = new TreeNode[_TNAmount + 1];
                    int i;
                    for (i = 0; i < myTreeNodes.Length; i++) { myTreeNodes[i] = new TreeNode(); }

                    SqlDataReader myDataReader = cmdAlive.ExecuteReader();
                    // Since every node already exists, a child can be added to its parent before
                    // the parent's own row is read. The parent joins the tree when its row
                    // arrives, and ParentId 0 marks a root.
                    while (myDataReader.Read()) {
                        int parentId = (int)myDataReader["ParentId"];
                        int thisId = (int)myDataReader["Id"];
                        myTreeNodes[thisId].Text = myDataReader["Name"].ToString();
                        myTreeNodes[thisId].ToolTip = myDataReader["Code"].ToString();
                        myTreeNodes[thisId].Value = myDataReader["Code"].ToString();
                        // Target carries the row Id rather than a link target; ItemInserting uses
                        // it as the parent Id.
                        myTreeNodes[thisId].Target = myDataReader["Id"].ToString();
                        myTreeNodes[thisId].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        myTreeNodes[thisId].ExpandAll();
                        // Restores the selection by matching the node's Code against selectVal.
                        if (selectVal != null && selectVal != "" && myTreeNodes[thisId].Value == selectVal) myTreeNodes[thisId].Selected = true;
                        if (parentId == 0)
                            myTreeView.Nodes.Add(myTreeNodes[thisId]);
                        else
                            myTreeNodes[parentId].ChildNodes.Add(myTreeNodes[thisId]);
                    }
                    myDataReader.Close();
                    myDataReader.Dispose();
                }
            }
            catch (Exception) { throw; }
            finally {
                // The finally block disposes the commands and closes the connection whether or not
                // a query threw.
                cmdAlive.Dispose();
                cmdCount.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }
        protected void cbx_Censor_Init(object sender, EventArgs e) {
            ((CheckBox)sender).Checked = true;
        }


        protected void NameTextBox_Init(object sender, EventArgs e) {
            ((TextBox)sender).Focus();
        }
        protected void OrderNoTextBox_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = "999";
        }
        protected void Readonly_Init(object sender, EventArgs e) {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }


        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e) {
            string parentId = "0";
            // With no node selected, the new category becomes a root (ParentId "0") and the empty
            // SelectedValue is passed to Lib.NewCode.
            if (TreeView1.SelectedNode != null) { parentId = TreeView1.SelectedNode.Target; }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = parentId;
            string sCode = "";
            sCode = TreeView1.SelectedValue;
            string newCode = Lib.NewCode("Web_NewsKind", sCode);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
            // Rebuilds the tree and reselects the code that was selected before the update.
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类修改成功！');</script>");
            string node = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_NewsKind", "", node);
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e) {
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
            string node = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_NewsKind", "", node);
        }


        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e) {
            // Takes the FormView's key value at e.RowIndex as the category code. The LIKE prefix
            // also counts news filed under child codes, so "0001" matches both "0001" and
            // "00010002".
            string kind = FormView1.DataKey[e.RowIndex].ToString();
            if (Lib.CountCode("Web_News", "Kind LIKE '" + kind.Replace("'", "''") + "%'") > 0) {
                Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('失败：当前分类下有记录，请删除记录后重试！');</script>");
                e.Cancel = true;
            }
        }
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e) {
            // Logs the name of the selected node after the delete, then rebuilds the tree
            // selecting "0001".
            Lib.MyLog("应用日志", 1, "删除新闻信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类删除成功！');</script>");
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_NewsKind", "", "0001");
        }


        /// <summary>
        /// Inserts a root category directly through SqlDataSource1, with ParentId "0" and a code
        /// from Lib.NewCode with an empty parent. This skips FormView1's inserting and inserted
        /// events, so it shows the alert and rebuilds the tree itself.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e) {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            string newCode = Lib.NewCode("Web_NewsKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
            SqlDataSource1.InsertParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbxUrl")).Text;
            SqlDataSource1.InsertParameters["Target"].DefaultValue = ((DropDownList)FormView1.FindControl("ddlTarget")).SelectedValue;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            SqlDataSource1.InsertParameters["Total"].DefaultValue = ((TextBox)FormView1.FindControl("tbxTotal")).Text;
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRead")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxManage")).Text;
            try {
                // The alert and the tree rebuild run only if Insert returns without throwing; any
                // exception is rethrown.
                SqlDataSource1.Insert();
                Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
                string node = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "Web_NewsKind", "", node);
            }
            catch (Exception) { throw; }
        }
    }
}
