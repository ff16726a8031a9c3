/*
 * Admin page for a tree of service categories in Web_ServeKind. PopulateTreeView reads the rows
 * and builds TreeView1, FormView1 edits the selected category through SqlDataSource1, and each
 * successful insert, update or delete clears and rebuilds the tree. Each node carries the row Id
 * in Target and the category Code in Value. Inserts use these as ParentId and as the prefix from
 * which Lib.NewCode derives the child's code. Deletion is refused while any Web_Serve row's Kind
 * starts with the category's code.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace Web.App.Web.Serve.Admin
{
    public partial class Kind : System.Web.UI.Page
    {
        // 装载
        protected void Page_Load(object sender, EventArgs e)
        {
            // The first request builds the whole tree: the empty prefix matches every code, and
            // nothing is selected.
            if (!IsPostBack) { PopulateTreeView(TreeView1, "Web_ServeKind", "", ""); }
        }

        // 树填充
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            // Max(Id) sizes an array indexed directly by Id, e.g. a max Id of 40 gives 41 slots;
            // slot 0 is never filled by a row and ParentId 0 means root.
            SqlCommand SqlC = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like '" + Code + "%'", Conn);
            // Every slot is created before reading, so a child can be linked to its parent's slot
            // even when the parent row comes later in OrderNo, Code order. A parent outside the
            // prefix filter leaves its children on a node that is never added to the tree.
            SqlCommand SqlC1 = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like '" + Code + "%' Order By OrderNo,Code", Conn);
            try
            {
                if (Conn.State != ConnectionState.Open) { Conn.Open(); }
                object count = SqlC.ExecuteScalar();
                // Max returns DBNull when no row matches, leaving the tree empty.
                if (count != DBNull.Value)
                {
                    int ncount = (int)count;
                    TreeNode[] myNode = new TreeNode[ncount + 1];
                    for (int i = 0; i < myNode.Length; i++) { myNode[i] = new TreeNode(); }
                    SqlDataReader reader1 = SqlC1.ExecuteReader();
                    while (reader1.Read())
                    {
                        int pid = (int)reader1["ParentId"];
                        int id = (int)reader1["Id"];
                        myNode[id].Text = reader1["Name"].ToString();
                        myNode[id].ToolTip = reader1["Code"].ToString();
                        myNode[id].Value = reader1["Code"].ToString();
                        // Target holds the row Id as text, which FormView1_ItemInserting reads
                        // back as the new row's ParentId.
                        myNode[id].Target = reader1["Id"].ToString(); // Target属性

                        myNode[id].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        myNode[id].ExpandAll();

                        // Reselects the node whose code equals selectVal, so the same category
                        // stays selected after a rebuild.
                        if (selectVal != "" && selectVal != null) { if (myNode[id].Value == selectVal) { myNode[id].Selected = true; } }

                        // ParentId 0 adds the node as a root; any other value links it into that
                        // Id's pre-made slot.
                        if (pid == 0) { myTreeView.Nodes.Add(myNode[id]); } else { myNode[pid].ChildNodes.Add(myNode[id]); }
                    }
                    reader1.Close();
                    reader1.Dispose();
                }
            }
            catch (Exception) { throw; }
            finally
            {
                // Commands, connection and disposal are handled in finally, so they run whether or
                // not the read threw.
                SqlC1.Dispose();
                SqlC.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        } // 填充结束

        // 审核
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        // 文本框焦点
        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }
        /// <summary>
        /// New categories default to order 999.
        /// </summary>
        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        // 只读
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        // 插入时
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // 父级
            string ppr = "0";
            // With no selected node the new category is a root with ParentId 0.
            if (TreeView1.SelectedNode != null) { ppr = TreeView1.SelectedNode.Target; }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = ppr;

            // 代码            
            string strCode = "";                                         
            // SelectedValue is the parent's Code, or empty with no selection; Lib.NewCode derives
            // the new code from that prefix within Web_ServeKind.
            strCode = TreeView1.SelectedValue;
            string strNewCode = Lib.NewCode("Web_ServeKind", strCode);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = strNewCode;
        }

        // 修改后
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类修改成功！');</script>");
            
            // The selected code is kept so the rebuild can reselect it; Clear is needed because
            // PopulateTreeView only adds nodes.
            string strNode = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_ServeKind", "", strNode);
        }

        // 插入后
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {           
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
            
            string strNode = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_ServeKind", "", strNode);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // The data key value at e.RowIndex is used as the category code; the LIKE prefix match
            // also counts items whose Kind is any longer code beginning with it.
            string strKind = FormView1.DataKey[e.RowIndex].ToString();
            if (Lib.CountCode("Web_Serve", "Kind LIKE '" + strKind.Replace("'", "''") + "%'") > 0) { ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('失败：当前分类下有记录，请删除记录后重试！');</script>"); e.Cancel = true; }
        }

        // 删除后
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // The node text is read before the tree is cleared, so the log names the deleted
            // category.
            Lib.MyLog("应用日志", 1, "删除新闻信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类删除成功！');</script>");
            TreeView1.Nodes.Clear();
            // The rebuild tries to select code 0001; if no node has that code, nothing is
            // selected.
            PopulateTreeView(TreeView1, "Web_ServeKind", "", "0001");
        }

        /// <summary>
        /// Inserts a top-level category regardless of the tree selection: ParentId 0 and a code
        /// derived from an empty prefix.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e)
        {            
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            string strNewCode = Lib.NewCode("Web_ServeKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = strNewCode;
            SqlDataSource1.InsertParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbxUrl")).Text;
            SqlDataSource1.InsertParameters["Target"].DefaultValue = ((DropDownList)FormView1.FindControl("ddlTarget")).SelectedValue;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            SqlDataSource1.InsertParameters["Total"].DefaultValue = ((TextBox)FormView1.FindControl("tbxTotal")).Text;
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();

            // Each rule is stored as a pair: the value from a hidden field and its display text
            // from the matching text box.
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRead")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxManage")).Text;
            try
            {
                // Insert errors propagate unchanged; the alert and tree rebuild run only after a
                // successful insert.
                SqlDataSource1.Insert();

                ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");

                string strNode = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "Web_ServeKind", "", strNode);
            }
            catch (Exception) { throw; }
        } // 插入结束
    }
}
