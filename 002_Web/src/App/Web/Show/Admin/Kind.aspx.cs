/*
 * Manages a category tree kept in Web_ShowKind, shown in TreeView1 and edited through FormView1
 * and SqlDataSource1. PopulateTreeView loads every category and links each one to its parent by
 * Id. After a successful insert or update, the tree is cleared and rebuilt with the previously
 * selected code reselected. A delete rebuilds it with code "0001" selected instead. New child
 * categories take the selected node's Id as ParentId and a code from Lib.NewCode based on the
 * parent's code. Deletion is cancelled while any Web_Show row's Kind starts with the category
 * code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;

namespace Web.App.Web.Show.Admin
{
    public partial class Kind : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The tree is built only on the first request. Postbacks keep the nodes restored by
            // the control itself unless a handler rebuilds them.
            if (!IsPostBack)
                this.PopulateTreeView(TreeView1, "Web_ShowKind", "", "");
        }

        //填充树
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);
            // The maximum Id sizes the node array, because nodes are indexed directly by Id. An
            // empty Code matches every row.
            SqlCommand myCommand1 = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like '" + Code + "%'", myConnection);
            // Rows come in OrderNo then Code order, which sets the order of siblings in the tree.
            SqlCommand myCommand2 = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like '" + Code + "%' Order By OrderNo,Code", myConnection);

            try
            {
                if (myConnection.State != ConnectionState.Open)
                    myConnection.Open();

                object objeCount = myCommand1.ExecuteScalar();
                // MAX over no rows is NULL, so an empty table builds no nodes.
                if (objeCount != DBNull.Value)
                {
                    int intCount = (int)objeCount;
                    // The array has one node per possible Id from 0 to max. For example, Ids 1, 2
                    // and 5 give six nodes, and unused indexes are never attached to the tree.
                    TreeNode[] myNode = new TreeNode[intCount + 1];
                    // All nodes are created up front, so a child read before its parent still
                    // attaches to the parent's node object, which is filled in later.
                    for (int i = 0; i < myNode.Length; i++)
                        myNode[i] = new TreeNode();

                    SqlDataReader reader = myCommand2.ExecuteReader();
                    while (reader.Read())
                    {
                        // Both columns are cast straight to int, so Id and ParentId must be int
                        // columns.
                        int intParenetId = (int)reader["ParentId"];
                        int intId = (int)reader["Id"];
                        myNode[intId].Text = reader["Name"].ToString();
                        myNode[intId].ToolTip = reader["Code"].ToString();
                        // Value holds the category code and Target holds the Id, which
                        // ItemInserting reads back as the new child's ParentId.
                        myNode[intId].Value = reader["Code"].ToString();
                        myNode[intId].Target = reader["Id"].ToString();
                        myNode[intId].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        myNode[intId].ExpandAll();
                        // Selection is matched by code, so a rebuilt tree reselects the category
                        // that was selected before.
                        if (selectVal != null && selectVal != "" && myNode[intId].Value == selectVal)
                            myNode[intId].Selected = true;

                        // ParentId 0 marks a top-level category. Any other value must be an Id
                        // present in the array.
                        if (intParenetId == 0)
                            myTreeView.Nodes.Add(myNode[intId]);
                        else
                            myNode[intParenetId].ChildNodes.Add(myNode[intId]);
                    }
                    // The reader is closed before the finally block disposes the commands and
                    // connection.
                    reader.Close();
                    reader.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                myCommand2.Dispose();
                myCommand1.Dispose();
                myConnection.Close();
                myConnection.Dispose();
            }
        }

        //增加下级分类
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();  //文本框具有光标
        }

        /// <summary>
        /// New categories default to sort order 999.
        /// </summary>
        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string strId = "0";
            // With no node selected, the new category becomes top-level with parent 0 and an empty
            // parent code.
            if (TreeView1.SelectedNode != null) { strId = TreeView1.SelectedNode.Target; }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = strId;
            string strParentCode = "";
            strParentCode = TreeView1.SelectedValue;
            // The code comes from Lib.NewCode using the table and the selected parent's code, and
            // becomes the inserted Code.
            string strNewCode = Lib.NewCode("Web_ShowKind", strParentCode);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = strNewCode;
        }

        //修改分类
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // All alerts use the same type and an empty key, and a block registered twice with one
            // key in a request is ignored.
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类修改成功！');</script>");
            string str = TreeView1.SelectedValue;
            // Clearing is required because PopulateTreeView appends root nodes rather than
            // replacing them.
            TreeView1.Nodes.Clear();
            this.PopulateTreeView(TreeView1, "Web_ShowKind", "", str);
        }

        //增加第一级分类
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
            string str = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_ShowKind", "", str);
        }

        //删除当前分类
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            string strCode = FormView1.DataKey[e.RowIndex].ToString();
            // The LIKE prefix also counts Web_Show records filed under codes that start with this
            // one. Any such record cancels the delete.
            if (Lib.CountCode("Web_Show", "Kind LIKE '" + strCode + "%'") > 0)
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('失败：当前分类下有记录，请删除记录后重试！');</script>");
                e.Cancel = true;
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // Reads the selected node's text, so a node must be selected when a delete completes.
            Lib.MyLog("应用日志", 1, "删除新闻信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类删除成功！');</script>");
            TreeView1.Nodes.Clear();
            // After a delete the rebuilt tree selects the node coded "0001", if one exists,
            // instead of the deleted one.
            PopulateTreeView(TreeView1, "Web_ShowKind", "", "0001");
        }

        //增加第一级节点
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            // Every insert parameter is read from a FormView1 control found by ID. A missing
            // control would make the cast or .Text throw.
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            // An empty parent code asks Lib.NewCode for a top-level code.
            string strNewCode = Lib.NewCode("Web_ShowKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = strNewCode;  //编码
            SqlDataSource1.InsertParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbxUrl")).Text;
            SqlDataSource1.InsertParameters["Target"].DefaultValue = ((DropDownList)FormView1.FindControl("ddlTarget")).SelectedValue;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            SqlDataSource1.InsertParameters["Total"].DefaultValue = ((TextBox)FormView1.FindControl("tbxTotal")).Text;
            // The checkbox state is passed as "True" or "False" text.
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRead")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxManage")).Text;
            try
            {
                // Insert runs synchronously. Only when it succeeds does the alert show and the
                // tree get rebuilt with the previous selection.
                SqlDataSource1.Insert();
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
                string str = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "Web_ShowKind", "", str);

            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
