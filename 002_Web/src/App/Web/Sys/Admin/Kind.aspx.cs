/*
 * Manages the Web_SysKind category tree: a TreeView built from the table's ParentId links, and a
 * FormView over SqlDataSource1 for adding, editing and deleting categories. Each tree node carries
 * the category Code as its Value and the row Id in its Target, so a FormView insert takes the
 * selected node as parent and derives the new Code from the parent's Code through Lib.NewCode.
 * Deletion is refused while any Web_Sys record has a Kind beginning with the category's Code.
 * After each successful change the tree is cleared and rebuilt from the table.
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
/// <summary>
/// 信息分类
/// </summary>
namespace Web.App.Web.Sys.Admin
{
    public class Kind : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected TreeView TreeView1;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PopulateTreeView(TreeView1, "Web_SysKind", "", "");                
            }
        }

        #region TreeView
        /// <summary>
        /// 填充TreeView
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            // Nodes live in an array indexed by row Id and sized from Max(Id), so a child can be
            // attached to its parent's node before the parent's own row is read in OrderNo, Code
            // order; that node is filled in when its row arrives. An empty Code filter matches
            // every row with a Code.
            SqlConnection Connection = new SqlConnection(Lib.ConnWeb);
            SqlCommand cmdCount = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like @Code", Connection);
            cmdCount.Parameters.AddWithValue("@Code", Code + "%");
            SqlCommand cmdSelect = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like @Code Order By OrderNo,Code", Connection);
            cmdSelect.Parameters.AddWithValue("@Code", Code + "%");

            try
            {
                if (Connection.State != ConnectionState.Open)
                {
                    Connection.Open();
                }
                object objCount = cmdCount.ExecuteScalar();
                // An empty table makes Max return NULL, and nothing is added to the tree.
                if (objCount != DBNull.Value)
                {
                    // For Max(Id) 12 the array holds 13 nodes, index 0 to 12; the unboxing cast
                    // requires Id to be an int column.
                    int number = (int)objCount;
                    TreeNode[] nodes = new TreeNode[number + 1];
                    for (int i = 0; i < nodes.Length; i++)
                    {
                        nodes[i] = new TreeNode();
                    }
                    SqlDataReader dr = cmdSelect.ExecuteReader();
                    while (dr.Read())
                    {
                        int parentId = (int)dr["ParentId"];
                        int nodeId = (int)dr["Id"];
                        nodes[nodeId].Text = dr["Name"].ToString();
                        nodes[nodeId].ToolTip = dr["Code"].ToString();
                        nodes[nodeId].Value = dr["Code"].ToString();
                        // Target carries the row Id, which FormView1_ItemInserting reads as the
                        // new ParentId.
                        nodes[nodeId].Target = dr["Id"].ToString();
                        nodes[nodeId].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        nodes[nodeId].ExpandAll();
                        // Selection is matched by Code, so a rebuilt tree highlights the same
                        // category.
                        if (selectVal != null && selectVal != "" && nodes[nodeId].Value == selectVal)
                        {
                            nodes[nodeId].Selected = true;
                        }
                        // ParentId 0 marks a root category; any other value puts the node under
                        // the node at that Id.
                        if (parentId == 0)
                        {
                            myTreeView.Nodes.Add(nodes[nodeId]);
                        }
                        else
                        {
                            nodes[parentId].ChildNodes.Add(nodes[nodeId]);
                        }
                    }
                    dr.Close();
                    dr.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // Commands and connection are released in every case; errors are rethrown to the
                // caller.
                cmdSelect.Dispose();
                cmdCount.Dispose();
                Connection.Close();
                Connection.Dispose();
            }
        }
        #endregion

        #region FormView

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }
        /// <summary>
        /// 文本框获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }
        /// <summary>
        /// 序号初始值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }
        /// <summary>
        /// 只读属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        /// <summary>
        /// 添加前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // With no selected node the new category goes to the root with ParentId 0.
            string ParentId = "0";
            if (TreeView1.SelectedNode != null)
            {
                ParentId = TreeView1.SelectedNode.Target;
            }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = ParentId;
            string strWhere = "";
            // SelectedValue is the parent's Code, or empty with no selection, and NewCode derives
            // the new category's Code from it.
            strWhere = TreeView1.SelectedValue;
            String Code = Lib.NewCode("Web_SysKind", strWhere);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = Code;
        }
        /// <summary>
        /// 修改后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // The alert is emitted as a block whose script tags are included in the string.
            ClientScript.RegisterClientScriptBlock(this.GetType(),
                        "",
                        "<script>alert('成功：当前分类修改成功！');</script>");
            // The selected Code is saved before the nodes are cleared so the rebuild can select
            // the same category again.
            string inValue = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_SysKind", "", inValue);
        }
        /// <summary>
        /// 添加后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(),
                        "",
                        "<script>alert('成功：当前分类增加成功！');</script>");
            string inValue = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_SysKind", "", inValue);
        }
        /// <summary>
        /// 删除前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // Takes the category Code from the FormView's data key for the record check.
            string Code = FormView1.DataKey[e.RowIndex].ToString();
            // Counts Web_Sys records whose Kind starts with this Code, with quotes doubled because
            // the Code sits inside a SQL literal; any match cancels the delete and shows a
            // message.
            if (Lib.CountCode("Web_Sys", "Kind LIKE '" + Code.Replace("'", "''") + "%'") > 0)
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), "",
                    "<script>alert('失败：当前分类下有记录，请删除记录后重试！');</script>");
                e.Cancel = true;
                return;
            }            
        }
        /// <summary>
        /// 删除后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // Logs the deletion, naming the category by the selected node's text, with the client
            // address and user name.
            Lib.MyLog("应用日志", 1, "删除系统信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            ClientScript.RegisterClientScriptBlock(this.GetType(),
                        "",
                        "<script>alert('成功：当前分类删除成功！');</script>");
            TreeView1.Nodes.Clear();
            // The rebuilt tree selects the node whose Code is 0001 if one exists.
            PopulateTreeView(TreeView1, "Web_SysKind", "", "0001");
        }
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            // The button inserts a root category directly through the data source, so the FormView
            // insert handlers do not run here: ParentId is fixed at 0 and NewCode gets an empty
            // parent code.
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            String Code = Lib.NewCode("Web_SysKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = Code;
            SqlDataSource1.InsertParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbxUrl")).Text;
            SqlDataSource1.InsertParameters["Target"].DefaultValue = ((DropDownList)FormView1.FindControl("ddlTarget")).SelectedValue;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            SqlDataSource1.InsertParameters["Total"].DefaultValue = ((TextBox)FormView1.FindControl("tbxTotal")).Text;
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();
            // Each rule value comes from a hidden field and its display text from the matching
            // text box.
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRead")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxManage")).Text;
            try
            {
                // On success the tree is rebuilt with the previous selection; a failed insert is
                // rethrown and no message is shown.
                SqlDataSource1.Insert();
                ClientScript.RegisterClientScriptBlock(this.GetType(), "",
                    "<script>alert('成功：当前分类增加成功！');</script>");
                string inValue = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "Web_SysKind", "", inValue);
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion
        
    }
}
