/*
 * Code-behind for managing the Web_InfoKind category tree: TreeView1 shows the categories, and
 * FormView1 with SqlDataSource1 inserts, updates and deletes them. PopulateTreeView rebuilds the
 * tree from the table, and each successful change clears and rebuilds it, reselecting a node by
 * its code. A node keeps the category's Code in Value and its Id in Target. The insert handler
 * uses these as the parent id and as the prefix passed to Lib.NewCode. Deletion is refused while
 * any Web_Info row has a Kind that starts with the category's key.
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

namespace Web.App.Web.Info.Admin {
    public partial class Kind : System.Web.UI.Page {
        #region "TreeView"

        protected void Page_Load(object sender, EventArgs e) {
            // 首次访问时将数据加载到TreeView控件中
            if (!IsPostBack) {
                // Tree nodes persist in view state, so they are built only on the first request.
                this.PopulateTreeView(TreeView1, "Web_InfoKind", "", "");
            }
        }

        /// <summary>
        /// Code limits the load to categories whose Code starts with it, and empty loads all;
        /// selectVal marks the node with that Code as selected.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal) {
            SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);
            SqlCommand myCommand = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like '" + Code + "%'", myConnection);
            SqlCommand myCommand2 = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like '" + Code + "%' Order By OrderNo,Code", myConnection);
            try {
                if (myConnection.State != ConnectionState.Open) {
                    myConnection.Open();
                }

                // Max(Id) sizes an array indexed directly by Id; for an empty table it is DBNull
                // and no node is built.
                object objCount = myCommand.ExecuteScalar(); // 查看数据表行数
                if (objCount != DBNull.Value) {
                    int count = (int)objCount;
                    // Every slot up to the maximum Id is created up front, so a child can attach
                    // to its parent's node even if the parent row is read later; with Max(Id) 12
                    // there are 13 slots and slot 0 stays unused.
                    TreeNode[] myNode = new TreeNode[count + 1]; // 树节点
                    for (int i = 0; i < myNode.Length; i++) {
                        myNode[i] = new TreeNode();
                    }

                    SqlDataReader dr = myCommand2.ExecuteReader();
                    while (dr.Read()) {
                        // 树节点还包括许多节点特有的其它属性，可参见帮助
                        int pId = (int)dr["ParentId"];
                        int ID = (int)dr["Id"];
                        myNode[ID].Text = dr["Name"].ToString();
                        myNode[ID].ToolTip = dr["Code"].ToString();
                        myNode[ID].Value = dr["Code"].ToString();
                        // Target holds the Id, read back as ParentId when a child is inserted
                        // under this node.
                        myNode[ID].Target = dr["Id"].ToString();
                        myNode[ID].ImageUrl = @"~/Content/Images/web/icon16Folder.png";
                        myNode[ID].ExpandAll();
                        if (selectVal != null && selectVal != "" && myNode[ID].Value == selectVal) {
                            myNode[ID].Selected = true;
                        }

                        // ParentId 0 marks a top-level category; siblings appear in OrderNo, Code
                        // order as the query returns them.
                        if (pId == 0) {
                            myTreeView.Nodes.Add(myNode[ID]);
                        } else {
                            myNode[pId].ChildNodes.Add(myNode[ID]);
                        }
                    }
                    dr.Close();
                    dr.Dispose();
                }
            } catch (Exception) {
                throw;
            } finally {
                myCommand2.Dispose();
                myCommand.Dispose();
                myConnection.Close();
                myConnection.Dispose();
            }
        }
        #endregion

        protected void cbx_Censor_Init(object sender, EventArgs e) {
            (sender as CheckBox).Checked = true;
        }

        protected void NameTextBox_Init(object sender, EventArgs e) {
            (sender as TextBox).Focus();
        }

        protected void OrderNoTextBox_Init(object sender, EventArgs e) {
            (sender as TextBox).Text = "999";
        }

        /// <summary>
        /// Setting the HTML attribute instead of TextBox.ReadOnly stops typing in the browser while
        /// the posted value is still accepted on postback.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e) {
            (sender as TextBox).Attributes["readonly"] = "true"; // 文本框只读
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e) {
            // 插入新分类
            string oCode = "0";
            // With no selection the new category gets ParentId 0, and SelectedValue is empty, so
            // it becomes top-level.
            if (TreeView1.SelectedNode != null) { oCode = TreeView1.SelectedNode.Target; }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = oCode;

            // 生成分类Code
            string newCode = "";
            newCode = TreeView1.SelectedValue;
            // Lib.NewCode builds the new Code from the table and the selected node's Code.
            string nCode = Lib.NewCode("Web_InfoKind", newCode);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = nCode;
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类修改成功！');</script>"); // 添加JavaScript脚本
            string newCode = TreeView1.SelectedValue;
            // Nodes must be cleared first, since the ones restored from view state would otherwise
            // be duplicated; the previously selected code is then reselected.
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_InfoKind", "", newCode);
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e) {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>"); // 添加JavaScript脚本
            string newCode = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_InfoKind", "", newCode);
        }
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e) {
            //判断Web_Info表Kind列是否有和选定分类匹配的记录
            string kind = FormView1.DataKey[e.RowIndex].ToString();
            // The key is matched as a prefix, so a Kind of 0001 or 00010002 would both block
            // deleting a category keyed 0001; cancelling keeps the row and shows the alert.
            if (Lib.CountCode("Web_Info", "Kind LIKE '" + kind + "%'") > 0) {
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('失败：当前分类下有记录，请删除记录后重试！');</script>"); // 添加JavaScript脚本
                e.Cancel = true;
            }
        }
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e) {
            // The log takes the name from the selected tree node, so a node must be selected when
            // deleting.
            Lib.MyLog("应用日志", 1, "删除新闻信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name); // 记录日志
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类删除成功！');</script>"); // 添加JavaScript脚本
            //返回默认页
            TreeView1.Nodes.Clear();
            // After a delete the tree reselects the node whose Code is 0001, if one exists.
            PopulateTreeView(TreeView1, "Web_InfoKind", "", "0001");
        }
        /// <summary>
        /// Adds a top-level category through SqlDataSource1.Insert directly, so FormView1's
        /// inserting handler is not raised and each insert parameter is copied by hand from the
        /// FormView's controls.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e) {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;

            // 生成分类Code
            string nCode = Lib.NewCode("Web_InfoKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = nCode;

            SqlDataSource1.InsertParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbxUrl")).Text;
            SqlDataSource1.InsertParameters["Target"].DefaultValue = ((DropDownList)FormView1.FindControl("ddlTarget")).SelectedValue;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            SqlDataSource1.InsertParameters["Total"].DefaultValue = ((TextBox)FormView1.FindControl("tbxTotal")).Text;
            // Censor is stored as the text True or False.
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();

            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRead")).Text;

            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;

            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxManage")).Text;


            try {
                SqlDataSource1.Insert();
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>"); // 添加JavaScript脚本
                // Rebuilds the tree and keeps the current selection; an insert error propagates
                // unchanged.
                string newCode = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "Web_InfoKind", "", newCode);
            } catch (Exception) {
                throw;
            }
        }
    }
}
