/*
 * Code-behind for managing forum categories: a TreeView shows the Web_ForumKind rows, and a
 * FormView inserts, edits or deletes the selected one. Tree nodes carry the category code as Value
 * and the row id in Target. Inserts read both from the selected node to set ParentId and to derive
 * a new code through Lib.NewCode. After each successful change, the tree is cleared and rebuilt,
 * reselecting the previous code when there is one. Deleting is refused while any forum post's Kind
 * begins with the category's code.
 */
namespace Web.App.Web.Forum.Admin {
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    public class Kind : System.Web.UI.Page {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected TreeView TreeView1;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {//首次加载时
                // An empty code prefix loads every category; later, the tree is rebuilt only after
                // a change.
                PopulateTreeView(TreeView1, "Web_ForumKind", "","");
            }
        }
        /// <summary>
        /// Builds the tree in one pass over the rows whose Code starts with the given prefix, and
        /// selects the node whose code equals selectVal.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code,string selectVal) {
            SqlConnection sqlcon = new SqlConnection(Lib.ConnWeb);
            SqlCommand sqlcomMax = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like '" + Code + "%'", sqlcon);
            SqlCommand sqlcomNode = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like '" + Code + "%' Order By OrderNo,Code", sqlcon);
            try {
                if (sqlcon.State != ConnectionState.Open) { sqlcon.Open(); }
                // Max(Id) is NULL when no row matches, and then the tree is left empty.
                object oMax = sqlcomMax.ExecuteScalar();
                if (oMax != DBNull.Value) {
                    int maxId = (int)oMax;
                    // Nodes are indexed by row id, so the array needs Max(Id)+1 entries, and every
                    // ParentId must be 0 or an index within it.
                    TreeNode[] myTreeNode = new TreeNode[maxId + 1];
                    for (int i = 0; i < myTreeNode.Length; i++) {
                        // Every node exists before reading starts, so a child can be attached to
                        // its parent even when the parent's row comes later in OrderNo, Code
                        // order; the parent's text is filled when its own row is read.
                        myTreeNode[i] = new TreeNode();
                    }
                    SqlDataReader reader = sqlcomNode.ExecuteReader();
                    while (reader.Read()) {
                        int iSonId = (int)reader["ParentId"];
                        int iId = (int)reader["Id"];
                        myTreeNode[iId].Text = reader["Name"].ToString();        //加载每个节点的文本
                        myTreeNode[iId].ToolTip = reader["Code"].ToString();
                        myTreeNode[iId].Value = reader["Code"].ToString();//加载每个节点的值
                        // Target holds the row id, which is used later as ParentId when a child is
                        // inserted.
                        myTreeNode[iId].Target = reader["Id"].ToString();//节点的Id
                        myTreeNode[iId].ImageUrl = "~/Content/Images/web/icon16Folder.png";//节点图标
                        myTreeNode[iId].ExpandAll();

                        if (selectVal != null && selectVal != "" && myTreeNode[iId].Value == selectVal) {
                            myTreeNode[iId].Selected = true;
                        }

                        // For example, Id 2 with ParentId 0 becomes a root, and Id 5 with ParentId
                        // 2 is added under node 2.
                        if (iSonId == 0) {
                            myTreeView.Nodes.Add(myTreeNode[iId]);            //根节点的情况
                        }
                        else {
                            myTreeNode[iSonId].ChildNodes.Add(myTreeNode[iId]);    //子节点添加到父节点下
                        }
                    }
                    reader.Close();
                    reader.Dispose();
                }
            }
            catch (Exception) {
                throw;
            }
            finally {
                sqlcomNode.Dispose();
                sqlcomMax.Dispose();
                sqlcon.Close();
                sqlcon.Dispose();
            }
        }
        //操作员默认启用，启动控件
        protected void cbx_Censor_Init(object sender, EventArgs e) {
            ((CheckBox)sender).Checked = true;
        }
        //在多视图显示时，使名称具有输入焦点
        protected void NameTextBox_Init(object sender, EventArgs e) {
            ((TextBox)sender).Focus();
        }
        protected void OrderNoTextBox_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = "999";
        }
        //只读TextBox是灰色，并且能复制的属性
        protected void Readonly_Init(object sender, EventArgs e) {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }   
        //插入预处理
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e) {
            string sParentId = "0";               //默认根目录
            // With no node selected, the new category is a root with ParentId 0.
            if (TreeView1.SelectedNode != null) { sParentId = TreeView1.SelectedNode.Target; }  //选中的节点的Id
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = sParentId;
            string sKind = "";
            sKind = TreeView1.SelectedValue;  //选中的节点的值
            // SelectedValue is the parent's code, or empty without a selection; Lib.NewCode takes
            // this prefix and returns the code for the new row.
            string newCode = Lib.NewCode("Web_ForumKind", sKind);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
        }
        //更新预处理
        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e) {
            // Stores the checkbox state as 1 or 0.
            SqlDataSource1.UpdateParameters["Priority"].DefaultValue = Convert.ToInt32(((CheckBox)FormView1.FindControl("cbx_Priority")).Checked).ToString();
        }
        //更新后处理
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类修改成功！');</script>");
            // Remembers the selected code so it is selected again in the rebuilt tree.
            string preNode = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_ForumKind", "", preNode);
        }

        //添加后处理
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e) {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
            string preNode = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_ForumKind", "",preNode);
        }
        //删除预处理
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e) {
            // The data key read here is used as the category code.
            string code = FormView1.DataKey[e.RowIndex].ToString();
            // LIKE with the code as prefix counts posts in this category and in any category whose
            // code starts with it.
            if (Lib.CountCode("Web_Forum", "Kind LIKE '" + code + "%'") > 0) {
                ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('失败：当前分类下有记录，请删除记录后重试！');</script>");
                e.Cancel = true;
            }
        }
        //删除后处理
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e) {
            //删除日志
            Lib.MyLog("应用日志", 1, "删除留言信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);

            // The log line above reads the node that is still selected; the rebuilt tree then
            // selects code 0001.
            ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类删除成功！');</script>");
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_ForumKind", "","0001");
        }
        //Insert插入
        protected void InsertButton_Click(object sender, EventArgs e) {
            // Inserts a top-level category whatever node is selected, with ParentId 0 and a code
            // from an empty prefix.
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            string newCode = Lib.NewCode("Web_ForumKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
            //其他列
            SqlDataSource1.InsertParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbxUrl")).Text;
            SqlDataSource1.InsertParameters["Target"].DefaultValue = ((DropDownList)FormView1.FindControl("ddlTarget")).SelectedValue;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            SqlDataSource1.InsertParameters["Total"].DefaultValue = ((TextBox)FormView1.FindControl("tbxTotal")).Text;
            SqlDataSource1.InsertParameters["Priority"].DefaultValue = Convert.ToInt32(((CheckBox)FormView1.FindControl("cbx_Priority")).Checked).ToString();
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();
            // Each rule is stored twice: as the hidden value and as the text shown beside it.
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRead")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxManage")).Text;
            try {
                // The tree is rebuilt only after the insert succeeds; a failure propagates
                // unchanged.
                SqlDataSource1.Insert();
                ClientScript.RegisterClientScriptBlock(GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
                string preNode = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "Web_ForumKind", "", preNode);
            }
            catch (Exception) {
                throw;
            }
        }

    }
}
