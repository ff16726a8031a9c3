/*
 * Maintains the kind tree stored in Web_ArchiveKind. PopulateTreeView builds TreeView1 from the
 * rows; each node holds the kind's code as its Value and its Id as its Target. FormView1 and
 * SqlDataSource1 insert, update and delete kinds. A new kind's ParentId and Code come from the
 * selected node. After each change the tree is cleared and rebuilt, and the selected node is
 * restored by its code. A kind cannot be deleted while any Web_Archive row's Kind starts with its
 * code.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace Web.App.Web.Archive.Admin
{
    public class Kind : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected TreeView TreeView1;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The tree is built only on first load; on postbacks it comes back from view state
            // until a change rebuilds it.
            if (!IsPostBack)
            {
                PopulateTreeView(TreeView1, "Web_ArchiveKind", "", "");
            }
        }

        /// <summary>
        /// 读入数据
        /// </summary>
        /// <param name="myTreeView"></param>
        /// <param name="tableName"></param>
        /// <param name="Code"></param>
        /// <param name="selectVal">选中节点</param>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            // Uses an array indexed by Id, with one node for every Id up to Max(Id), so each row's
            // node is found directly by Id. Every node object exists before any row is read, so a
            // child read before its parent still attaches to the right node. Rows with ParentId 0
            // become roots. An empty Code matches every row.
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            // Max(Id) is NULL when no row matches; the DBNull check then skips building, leaving
            // the tree empty.
            SqlCommand cmd = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like @Code + '%'", conn);
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            SqlCommand cmd1 = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like @Code + '%' Order By OrderNo,Code", conn);
            cmd1.Parameters.AddWithValue("@Code", Code ?? "");
            try
            {
                if (conn.State != System.Data.ConnectionState.Open) { conn.Open(); }
                object res = cmd.ExecuteScalar();
                if (res != System.DBNull.Value)
                {
                    //节点数
                    int row = (int)res;
                    //定义节点数组
                    TreeNode[] MyTreeNodeArray = new TreeNode[row + 1];
                    for (int i = 0; i < MyTreeNodeArray.Length; i++)
                    {
                        MyTreeNodeArray[i] = new TreeNode();
                    }
                    //执行读入方法
                    SqlDataReader dr = cmd1.ExecuteReader();
                    while (dr.Read())
                    {
                        int iParentID = (int)dr["ParentId"];//上级
                        int iID = (int)dr["Id"];//本身
                        MyTreeNodeArray[iID].Text = dr["Name"].ToString();
                        MyTreeNodeArray[iID].ToolTip = dr["Code"].ToString();
                        // Value holds the code, used as the parent code for inserts and for
                        // restoring the selection; Target holds the Id, used as the ParentId.
                        MyTreeNodeArray[iID].Value = dr["Code"].ToString();
                        MyTreeNodeArray[iID].Target = dr["Id"].ToString();
                        MyTreeNodeArray[iID].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        MyTreeNodeArray[iID].ExpandAll();

                        // Reselects the node whose code equals selectVal; an empty or null
                        // selectVal selects nothing.
                        if (selectVal != null && selectVal != "" && MyTreeNodeArray[iID].Value == selectVal)
                        { MyTreeNodeArray[iID].Selected = true; }

                        if (iParentID == 0)
                        { myTreeView.Nodes.Add(MyTreeNodeArray[iID]); }
                        else { MyTreeNodeArray[iParentID].ChildNodes.Add(MyTreeNodeArray[iID]); }
                    }
                    dr.Close();
                    dr.Dispose();
                }
            }
            catch (Exception) { throw; }
            finally
            {
                // Commands and the connection are disposed whether or not building succeeded; the
                // catch only rethrows.
                cmd1.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        #region 页面HTML控件事件
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        #endregion

        #region 选项设置 - FormView数据控件事件
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            #region parentid code
            // With no node selected the new kind is a root with ParentId "0" and an empty parent
            // code. Otherwise ParentId is the selected node's Id and Lib.NewCode derives the new
            // code from the parent's code.
            string ParentID = "0";//默认为根分类
            if (TreeView1.SelectedNode != null) { ParentID = TreeView1.SelectedNode.Target; }//上级ID
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = ParentID;
            string parentCode = "";
            parentCode = TreeView1.SelectedValue;//上级分类编号
            string tmpstrInfo;
            tmpstrInfo = Lib.NewCode("Web_ArchiveKind", parentCode);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = tmpstrInfo;
            #endregion
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            //提示&刷新树
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类修改成功！');</script>");
            // Read before Nodes.Clear, because clearing the tree drops the selection; the rebuild
            // then reselects by code.
            string stri = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_ArchiveKind", "", stri);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            //提示&刷新树
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
            string stri = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_ArchiveKind", "", stri);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            //取消非空类
            string nodevalue = FormView1.DataKey[e.RowIndex].ToString();
            if (Lib.CountCode("Web_Archive", "Kind LIKE '" + nodevalue.Replace("'", "''") + "%'") > 0)
            {
                ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('失败：当前分类下有记录，请删除记录后重试！');</script>");
                e.Cancel = true;
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            //记录日志
            Lib.MyLog("应用日志", 1, "删除新闻信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, HttpContext.Current.User.Identity.Name);
            //提示&刷新树
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类删除成功！');</script>");
            TreeView1.Nodes.Clear();
            // After a delete, the node with code "0001" is selected if one exists.
            PopulateTreeView(TreeView1, "Web_ArchiveKind", "", "0001");
        }
        #endregion

        #region 无数据时清空表，执行插入方法

        /// <summary>
        /// Used when the tree is empty. Fills every insert parameter by hand from controls found in
        /// FormView1 and inserts a root kind whose code comes from Lib.NewCode with an empty
        /// parent, then rebuilds the tree. Any insert error is rethrown.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            string tmpstrInfo = Lib.NewCode("Web_ArchiveKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = tmpstrInfo;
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
            try
            {
                SqlDataSource1.Insert();
                //提示&刷新树
                ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
                string stri = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "Web_ArchiveKind", "", stri);
            }
            catch (Exception) { throw; }
        }

        #endregion

    }
}
