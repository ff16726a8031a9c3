/*
 * Maintains the help category tree: a TreeView shows the categories and a FormView bound to
 * SqlDataSource1 edits, adds under, or deletes the selected one. Each category has an Id, a
 * ParentId (0 for top level) and a Code that Lib.NewCode derives from the parent's code. After any
 * insert, update or delete, the tree is cleared and rebuilt from the database, with the selection
 * kept or set by code. A node's Value carries its Code and its Target carries its Id.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace Web.App.Sys.Help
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
                // Built only on first load; the TreeView keeps its nodes in view state across
                // postbacks, and the handlers clear it before rebuilding.
                PopulateTreeView(this.TreeView1, "system_HelpKind", "", "");
            }
        }

        /// <summary>
        /// Nodes sit in an array indexed by Id and sized from Max(Id): a maximum of 7 gives slots 0
        /// to 7. Every slot gets a node first, so a child can be attached to its parent's slot
        /// before the parent's row is read. An empty Code matches every row, and selectVal selects
        /// the node whose Code equals it.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, String tableName, String Code, String selectVal)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand cmd_Max = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like @Code + '%'", conn);
            cmd_Max.Parameters.AddWithValue("@Code", Code ?? "");
            SqlCommand cmd          = new SqlCommand(
                                                    "Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName +
                                                    " Where Code Like @Code + '%' Order By Code",
                                                    conn);
            cmd.Parameters.AddWithValue("@Code", Code ?? "");

            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                object cRd = cmd_Max.ExecuteScalar();
                // Max over no rows is NULL, so with no matching categories the tree stays empty
                // and the main query is not run.
                if (cRd != DBNull.Value)
                {
                    int count = (int)cRd;
                    TreeNode[] tnode = new TreeNode[count + 1];
                    for (int i = 0; i < tnode.Length; i++)
                    {
                        tnode[i] = new TreeNode();
                    }

                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        int pid = (int)dr["ParentId"];
                        int cid = (int)dr["Id"];
                        tnode[cid].Text = dr["Name"].ToString();
                        tnode[cid].ToolTip = dr["Comment"].ToString();
                        tnode[cid].Value = dr["Code"].ToString();
                        tnode[cid].Target = dr["Id"].ToString();
                        tnode[cid].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        tnode[cid].ExpandAll();
                        if (selectVal != null && selectVal != "")
                        {
                            if (tnode[cid].Value == selectVal)
                            {
                                tnode[cid].Selected = true;
                            }
                        }
                        // ParentId 0 marks a top-level node; rows arrive ordered by Code, which
                        // fixes the order of siblings.
                        if (pid == 0)
                        {
                            myTreeView.Nodes.Add(tnode[cid]);
                        }
                        else
                        {
                            tnode[pid].ChildNodes.Add(tnode[cid]);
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
                cmd.Dispose();
                cmd_Max.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        #region "DetailsView"
        /// <summary>
        /// Defaults for a new category: Censor ticked, focus in the name box, and order number 999.
        /// </summary>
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

        /// <summary>
        /// Adds a child under the selected node, so a node must be selected: ParentId is that
        /// node's Id from Target, and the new Code comes from Lib.NewCode with its Code.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string pCode = "0";
            if (TreeView1.SelectedNode != null) { pCode = TreeView1.SelectedNode.Target; }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = pCode;
            string MaxCode = "";
            MaxCode = TreeView1.SelectedValue;
            string newCode = Lib.NewCode("system_HelpKind", MaxCode);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            string tCode = TreeView1.SelectedValue;
            // Clearing is needed because PopulateTreeView only adds nodes; the previous
            // selection's code is passed so it stays selected.
            TreeView1.Nodes.Clear();
            PopulateTreeView(this.TreeView1, "system_HelpKind", "", tCode);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分类修改成功！');", true);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            string tCode = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(this.TreeView1, "system_HelpKind", "", tCode);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分类增加成功！');", true);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // Deletion is cancelled while any help record has a Kind starting with this key;
            // quotes are doubled because the key is placed inside a SQL string literal.
            string strKey = FormView1.DataKey[e.RowIndex].ToString();
            if (Lib.CountCode("system_Help", "Kind LIKE '" + strKey.Replace("'", "''") + "%'") > 0)
            {
                e.Cancel = true;
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('失败：当前分类下有记录，请删除记录后重试！');", true);
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // The node text is read before the tree is cleared, and the rebuilt tree selects the
            // node with code 0001.
            Lib.MyLog("应用日志", 1, "删除帮助信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, this.User.Identity.Name);
            TreeView1.Nodes.Clear();
            PopulateTreeView(this.TreeView1, "system_HelpKind", "", "0001");
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分类删除成功！');", true);
        }
        #endregion

        #region "SQLDataSource1-Insert"
        /// <summary>
        /// Inserts a top-level category directly through SqlDataSource1, filling every insert
        /// parameter from the form controls, with ParentId 0 and a code from Lib.NewCode with no
        /// parent code.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("NameTextBox")).Text;
            string newCode = Lib.NewCode("system_HelpKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("OrderNoTextBox")).Text;
            SqlDataSource1.InsertParameters["Comment"].DefaultValue = ((TextBox)FormView1.FindControl("CommentTextBox")).Text;
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
            try
            {
                SqlDataSource1.Insert();
                string tCode = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(this.TreeView1, "system_HelpKind", "", tCode);
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('成功：当前分类增加成功！');", true);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
