/*
 * Manages the Web_BaseKind category tree: TreeView1 shows the categories linked by ParentId, and
 * FormView1 over SqlDataSource1 adds, edits and deletes them. A new category takes its Code from
 * Lib.NewCode on the selected node's Code. It takes its ParentId from the selected node's Target,
 * which PopulateTreeView fills with the row Id. After an insert, update or delete, the tree is
 * cleared and rebuilt and an alert script is registered. A delete is cancelled while Web_Base rows
 * still use the category's Code as a Kind prefix.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace Web.App.Web.Base.Admin {
    public partial class Kind : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            // The tree is built only on the first request; on postbacks TreeView1 keeps its nodes
            // in view state until a handler rebuilds it.
            if (!IsPostBack) {
                PopulateTreeView(TreeView1, "Web_BaseKind", "", "");
            }
        }
        /// <summary>
        /// Builds the nodes for rows whose Code starts with Code (an empty prefix means all rows)
        /// into an array indexed by row Id. Because of this, a child can be attached to its
        /// parent's node even when the parent's row is read later. selectVal marks the node whose
        /// Code equals it as selected.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal) {
            SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);
            SqlCommand myMaxCommand = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like @Code + '%'", myConnection);
            myMaxCommand.Parameters.AddWithValue("@Code", Code ?? "");
            SqlCommand myCommand = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like @Code + '%' Order By OrderNo,Code", myConnection);
            myCommand.Parameters.AddWithValue("@Code", Code ?? "");
            try {
                if (myConnection.State != ConnectionState.Open) {
                    myConnection.Open();
                }
                // Max(Id) sizes the array; for example, a largest Id of 12 gives 13 slots, 0 to
                // 12. With no matching rows the result is DBNull and nothing is added.
                object myObject = myMaxCommand.ExecuteScalar();
                if (myObject != DBNull.Value) {
                    int myMax = (int)myObject;
                    TreeNode[] myNodes = new TreeNode[myMax + 1];
                    for (int i = 0; i < myNodes.Length; i++) {
                        myNodes[i] = new TreeNode();
                    }
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    while (myReader.Read()) {
                        int myParent = (int)myReader["ParentId"];
                        int myPrimary = (int)myReader["Id"];
                        myNodes[myPrimary].Text = myReader["Name"].ToString();
                        myNodes[myPrimary].ToolTip = myReader["Code"].ToString();
                        myNodes[myPrimary].Value = myReader["Code"].ToString();
                        // Target carries the row Id, which FormView1_ItemInserting uses as the new
                        // category's ParentId.
                        myNodes[myPrimary].Target = myReader["Id"].ToString();
                        myNodes[myPrimary].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        myNodes[myPrimary].ExpandAll();
                        if (selectVal != null && selectVal != "" && myNodes[myPrimary].Value == selectVal) {
                            myNodes[myPrimary].Selected = true;
                        }
                        // A ParentId of 0 marks a top-level category. Any other ParentId must be
                        // an Id no larger than the maximum read above, or the array lookup throws.
                        if (myParent == 0) {
                            myTreeView.Nodes.Add(myNodes[myPrimary]);
                        } else {
                            myNodes[myParent].ChildNodes.Add(myNodes[myPrimary]);
                        }
                    }
                    myReader.Close();
                    myReader.Dispose();
                }
            }
            catch (Exception) {
                throw;
            }
            finally {
                // The finally block disposes both commands and closes the connection whether or
                // not a query throws.
                myCommand.Dispose();
                myMaxCommand.Dispose();
                myConnection.Close();
                myConnection.Dispose();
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
            // With no node selected, the new category is top-level (ParentId "0") and Lib.NewCode
            // gets an empty parent code from SelectedValue. Otherwise the selected node's Id and
            // Code are used.
            string target = "0";
            if (TreeView1.SelectedNode != null) { target = TreeView1.SelectedNode.Target; }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = target;
            string code = "";
            code = TreeView1.SelectedValue;
            string c = Lib.NewCode("Web_BaseKind", code);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = c;
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类修改成功！');</script>");
            // The tree is cleared first because PopulateTreeView only adds nodes. The previously
            // selected Code is passed in so the same node is selected again.
            string v = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_BaseKind", "", v);
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e) {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
            string v = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_BaseKind", "", v);
        }
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e) {
            // The data key value is used as a Code prefix, so the delete is refused while any
            // Web_Base row has a Kind equal to it or starting with it. For example, key "0001"
            // also counts a Kind of "00010003".
            string v = FormView1.DataKey[e.RowIndex].ToString();
            if (Lib.CountCode("Web_Base", "Kind LIKE '" + v.Replace("'", "''") + "%'") > 0) {
                ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('失败：当前分类下有记录，请删除记录后重试！');</script>");
                e.Cancel = true;
            }
        }
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e) {
            // The log text uses the selected node's name, and the rebuilt tree selects the node
            // whose Code is "0001", if there is one.
            Lib.MyLog("应用日志", 1, "删除基础信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类删除成功！');</script>");
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_BaseKind", "", "0001");

        }
        protected void InsertButton_Click(object sender, EventArgs e) {
            // Inserts a top-level category straight through SqlDataSource1, using values read from
            // the form controls. Calling Insert directly bypasses FormView1, so
            // FormView1_ItemInserting and FormView1_ItemInserted do not run. The Code, parent and
            // tree refresh steps are therefore done here instead.
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            string c = Lib.NewCode("Web_BaseKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = c;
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
                SqlDataSource1.Insert();
                ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
                string v = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "Web_BaseKind", "", v);
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
