/*
 * Maintains the address-book group tree stored in system_AddressTeam, in the same way as the
 * category page. PopulateTreeView rebuilds TreeView1 from the table on a fresh load and after each
 * insert, update or delete through FormView1. Each node keeps the row's Code in Value and its Id
 * in Target, which the insert handlers use for the new row's ParentId and for Lib.NewCode. A
 * delete is cancelled while any system_Address row has a Team starting with the group's key. Every
 * change is reported with a client-side alert.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data;
using System.Data.SqlClient;

namespace Web.App.Sys
{
    public partial class AddressTeam : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Only the first request builds the tree; later postbacks keep the control's
                // state, and the FormView handlers rebuild it after changes.
                PopulateTreeView(TreeView1, "system_AddressTeam", "", "");//分类
            }
        }
        //把SqlDatasource查询出来到数据集转换成树
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
            // The array below is indexed directly by Id and sized from Max(Id): a maximum of 12
            // gives 13 slots, 0 to 12. Code goes in as a parameter with a trailing %, so an empty
            // Code selects every row, and the table name is inserted as text.
            SqlCommand cmd1 = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like @Code", cnn);
            cmd1.Parameters.AddWithValue("@Code", Code + "%");
            SqlCommand cmd0 = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like @Code Order By Code", cnn);
            cmd0.Parameters.AddWithValue("@Code", Code + "%");
            try
            {
                if (cnn.State != ConnectionState.Open) { cnn.Open(); }
                object obj = cmd1.ExecuteScalar();
                // With no matching rows MAX returns NULL, read back as DBNull, and no nodes are
                // added.
                if (obj != DBNull.Value)
                {
                    // All nodes exist before any row is read, so the order of parent and child
                    // rows does not matter when attaching.
                    TreeNode[] arrayTreeNode = new TreeNode[(int)obj + 1];
                    for (int p = 0; p < arrayTreeNode.Length; p++) { arrayTreeNode[p] = new TreeNode(); }

                    // Nodes are appended to their parent as rows arrive, so ordering by Code fixes
                    // the order of siblings.
                    SqlDataReader dr = cmd0.ExecuteReader();
                    while (dr.Read())
                    {
                        Int32 ParentId = (Int32)dr["ParentId"];
                        Int32 myId = (Int32)dr["Id"];
                        arrayTreeNode[myId].Text = dr["Name"].ToString();
                        arrayTreeNode[myId].ToolTip = dr["Comment"].ToString();
                        arrayTreeNode[myId].Value = dr["Code"].ToString();
                        // The Id kept in Target becomes the ParentId of a group inserted under
                        // this node.
                        arrayTreeNode[myId].Target = dr["Id"].ToString();
                        arrayTreeNode[myId].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        arrayTreeNode[myId].ExpandAll();
                        // A null or empty selectVal selects nothing; otherwise the node whose Code
                        // equals it is selected.
                        if (selectVal != null && selectVal != "")
                        {
                            if (arrayTreeNode[myId].Value == selectVal) { arrayTreeNode[myId].Selected = true; }
                        }

                        //加载菜单
                        if (ParentId == 0)
                        {
                            // ParentId 0 marks a top-level row, so slot 0 of the array is never
                            // used as a parent.
                            myTreeView.Nodes.Add(arrayTreeNode[myId]);
                        }
                        else
                        {
                            // For example, Id 9 with ParentId 4 is added to node 4's children. It
                            // appears in the view only once node 4 is itself attached.
                            arrayTreeNode[ParentId].ChildNodes.Add(arrayTreeNode[myId]);
                        }
                    }
                    dr.Close();
                    dr.Dispose();
                }
            }
            catch (Exception)
            {
                // The rethrow keeps the original error, and cleanup still runs in the finally
                // block.
                throw;
            }
            finally
            {
                cmd0.Dispose();
                cmd1.Dispose();
                cnn.Close();
                cnn.Dispose();
            }
        }
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }
        /// <summary>
        /// Init runs as the template control is created, so the name box has focus when the form is
        /// shown.
        /// </summary>
        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }
        //设置默认值
        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }
        /// <summary>
        /// readonly blocks editing in the browser but does not stop the value being posted.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        protected void FormView1_ItemInserting(object sender,FormViewInsertEventArgs e)
        {
            // The default ParentId 0 makes a new group a root when nothing is selected in the
            // tree.
            string sSource = "0";
            if (TreeView1.SelectedNode != null) { sSource = TreeView1.SelectedNode.Target; }   //选中增加到ParentId
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = sSource;
            string sParentCode = "";
            // The selected node's Code, or an empty string without a selection, is passed to
            // Lib.NewCode to produce the new group's Code.
            sParentCode = TreeView1.SelectedValue;   //选中当前分类增加下级分类
            string sNewCode=Lib.NewCode("system_AddressTeam", sParentCode);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = sNewCode;
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // The selected Code is kept before the nodes are cleared, so the rebuild selects the
            // same group again.
            string sSelect = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "system_AddressTeam", "", sSelect);   //构造树头
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分组修改成功！');", true);
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            string sSelect = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "system_AddressTeam", "", sSelect);   //构造树头
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分组增加成功！');", true);
        }
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            string strKey = FormView1.DataKey[e.RowIndex].ToString();
            // For a key 0002 the condition is Team LIKE '0002%'. Any address whose Team starts
            // with the key blocks the delete. Single quotes are doubled because the key is
            // embedded in SQL text.
            if (Lib.CountCode("system_Address", "Team LIKE '" + strKey.Replace("'", "''") + "%'") > 0)
            {
                e.Cancel = true;  //只有没有引用才能删
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('失败：当前分组下有记录，请删除记录后重试！');", true);
            }
        }
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // The log entry takes the group name from SelectedNode.Text and also records the
            // client address and user name.
            Lib.MyLog("应用日志", 1, "删除通讯录分组“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, this.User.Identity.Name);
            TreeView1.Nodes.Clear();
            // The rebuilt tree selects the group whose Code is 0001, if one exists.
            PopulateTreeView(TreeView1, "system_AddressTeam", "", "0001");   //构造树头
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分组删除成功！');", true);
        }
        /// <summary>
        /// Inserts a top-level group from the template controls without going through FormView1:
        /// ParentId is 0 and the Code comes from Lib.NewCode with an empty parent code.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            //获取输入值  插入新纪录
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("NameTextBox")).Text;
            string sCode = Lib.NewCode("system_AddressTeam", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = sCode;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("OrderNoTextBox")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxManage")).Text;
            // The checkbox state is passed as the text True or False.
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
            try
            {
                // A direct Insert on the data source bypasses FormView1's ItemInserted handler, so
                // the refresh and the alert are done here.
                SqlDataSource1.Insert();
                string sSelect = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "system_AddressTeam", "", sSelect);   //构造树头
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分组增加成功！');", true);
            }
            catch (Exception) {
                throw;
            }
        }
    }
}
