/*
 * Manages the category tree stored in Web_LoreKind. PopulateTreeView reads the rows into
 * TreeView1, with each node's Value holding the category Code and its Target holding the row Id.
 * The FormView handlers insert, update and delete categories through SqlDataSource1, and each
 * successful change clears the tree and rebuilds it. A new category's ParentId and Code are taken
 * from the selected node, so the selection must be read before the tree is cleared. A delete is
 * refused while Web_Lore still has records filed under the category's code prefix.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Web.Lore.Admin
{
    public partial class Kind : System.Web.UI.Page
    {
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Built only on the first request; on postbacks the tree is restored from view state.
            if (!IsPostBack)
            {
                PopulateTreeView(TreeView1, "Web_LoreKind", "", "");
            }
        }

        /// <summary>
        /// Builds the whole tree in one pass over the rows, using an array indexed by Id so a child
        /// can attach to its parent's node even if the child row is read first. Code filters to
        /// codes that start with it, and selectVal marks the node whose Code equals it as selected.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Lib.ConnWeb);
            // Max(Id) sizes the node array, so every Id returned by the second query must lie
            // between 0 and this maximum.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Select Max(Id) As count From " + tableName + " Where Code Like @Code", conn);
            System.Data.SqlClient.SqlCommand cmdQuery = new System.Data.SqlClient.SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Code Like @Code Order By OrderNo,Code", conn);
            // The prefix "0001" becomes the pattern "0001%", which matches "0001" and longer codes
            // such as "00010002". An empty Code gives "%", which matches every non-null code.
            cmd.Parameters.AddWithValue("@Code", Code + "%");
            cmdQuery.Parameters.AddWithValue("@Code", Code + "%");
            try
            {
                if (conn.State != System.Data.ConnectionState.Open) conn.Open();
                object objValue = cmd.ExecuteScalar();

                // With no matching rows Max returns DBNull, and the tree is left empty.
                if (objValue != System.DBNull.Value)
                {
                    int totnode = ((int)(objValue));  //获取树的节点总数

                    // Size is max Id + 1 so that mynode[Id] is valid for every Id; for example, a
                    // maximum Id of 7 gives slots 0 to 7.
                    TreeNode[] mynode = new TreeNode[totnode + 1];   //设置树的节点数组
                    // Every slot gets a node in advance, so mynode[int_pid] already exists when a
                    // child row comes before its parent in the OrderNo,Code order.
                    for (int i = 0; i < mynode.Length; i++)
                    {
                        mynode[i] = new TreeNode();
                    }

                    System.Data.SqlClient.SqlDataReader reader = cmdQuery.ExecuteReader();   //创建DataReader对象
                    while (reader.Read())
                    {
                        int int_pid = ((int)(reader["ParentId"]));
                        int int_id = ((int)(reader["Id"]));
                        mynode[int_id].Text = reader["Name"].ToString();
                        mynode[int_id].ToolTip = reader["Code"].ToString();
                        // Value carries the Code, which later acts as TreeView1.SelectedValue, the
                        // code prefix for new children and the key compared with selectVal.
                        mynode[int_id].Value = reader["Code"].ToString();
                        // Target is used to store the Id, and FormView1_ItemInserting reads it
                        // back as the new child's ParentId.
                        mynode[int_id].Target = reader["Id"].ToString();
                        mynode[int_id].ImageUrl = "~/Content/Images/web/icon16Folder.png";
                        mynode[int_id].ExpandAll();

                        // This restores the selection after a rebuild; null or empty selectVal
                        // selects nothing.
                        if (selectVal != null && selectVal != "" && Convert.ToString(mynode[int_id].Value) == selectVal)
                        {
                            mynode[int_id].Selected = true;
                        }

                        // A ParentId of 0 marks a top-level category. Other rows are added to
                        // their parent's node, which shows up in the tree once that parent is
                        // itself attached.
                        if (int_pid == 0)
                            myTreeView.Nodes.Add(mynode[int_id]);
                        else
                            mynode[int_pid].ChildNodes.Add(mynode[int_id]);
                    }
                    reader.Close();
                    reader.Dispose();
                }
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            {
                // Commands are disposed and the connection is closed whether or not a query threw.
                cmdQuery.Dispose();
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// New categories start with the Censor box ticked.
        /// </summary>
        protected void cbx_Censor_Init(object sender, System.EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void NameTextBox_Init(object sender, System.EventArgs e)
        {
            TextBox NameTextBox = (TextBox)sender;
            NameTextBox.Focus();
        }


        /// <summary>
        /// New categories get the default sort number 999.
        /// </summary>
        protected void OrderNoTextBox_Init(object sender, System.EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        /// <summary>
        /// Sets readonly on the rendered input, so the value is shown but can't be typed into.
        /// </summary>
        protected void Readonly_Init(object sender, System.EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// Sets ParentId and Code just before the FormView insert runs. With nothing selected, the
        /// new category goes at top level (ParentId 0) and gets a code built from an empty prefix.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string parentid = "0";

            if (TreeView1.SelectedNode != null)
                parentid = TreeView1.SelectedNode.Target;

            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = parentid;

            string code = "";
            if (TreeView1.SelectedNode != null)
                code = TreeView1.SelectedValue;

            // Lib.NewCode receives the parent's code as a prefix, and its result is stored as the
            // new row's Code.
            string new_code = Lib.NewCode("Web_LoreKind", code);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = new_code;
        }

        /// <summary>
        /// this is for update finished,show alert for user
        /// </summary>
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类修改成功！');</script>");
            // The selected code is saved before Clear empties the tree, so PopulateTreeView can
            // select the same category again.
            string strSelectVal = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_LoreKind", "", strSelectVal);
        }

        /// <summary>
        /// this is for insert finished,show alert for user
        /// </summary>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
            string strSelectVal = TreeView1.SelectedValue;
            TreeView1.Nodes.Clear();
            PopulateTreeView(TreeView1, "Web_LoreKind", "", strSelectVal);
        }

        /// <summary>
        /// this is for delete begin,check record of the class is exits or not
        /// </summary>
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // The key value is used as a category code prefix when counting Web_Lore records.
            string strCode = FormView1.DataKey[e.RowIndex].ToString();

            // LIKE 'code%' also matches records filed under any subcategory, because child codes
            // extend the parent's code. Single quotes are doubled to keep the literal intact.
            int myCode = Lib.CountCode("Web_Lore", "Kind LIKE '" + strCode.Replace("'", "''") + "%'");
            if (myCode > 0)
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('失败：当前分类下有记录，请删除记录后重试！');</script>");
                // Cancelling stops the delete, so FormView1_ItemDeleted does not run.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// this is for delete finished, log and show alert for user
        /// </summary>
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            //记录日志
            Lib.MyLog("应用日志", 1, "删除新闻信息分类“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);

            // Logging comes first because it reads TreeView1.SelectedNode.Text, and that node is
            // gone once the tree is cleared.
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类删除成功！');</script>");
            TreeView1.Nodes.Clear();
            // After a delete the tree is rebuilt with "0001" selected instead of the removed node.
            PopulateTreeView(TreeView1, "Web_LoreKind", "", "0001");
        }

        /// <summary>
        /// Inserts a top-level category (ParentId 0, code from an empty prefix) by copying the
        /// FormView controls into the insert parameters and calling the data source directly. The
        /// FormView insert events above are therefore not part of this path.
        /// </summary>
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;

            //创建编码
            string new_code = Lib.NewCode("Web_LoreKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = new_code;
            SqlDataSource1.InsertParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbxUrl")).Text;
            SqlDataSource1.InsertParameters["Target"].DefaultValue = ((DropDownList)FormView1.FindControl("ddlTarget")).SelectedValue;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            SqlDataSource1.InsertParameters["Total"].DefaultValue = ((TextBox)FormView1.FindControl("tbxTotal")).Text;
            // The Censor parameter receives "True" or "False" from bool.ToString().
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();

            // Each rule is sent twice: the hidden field supplies the stored value, and the
            // matching text box supplies its display text.
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRead")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxWrite")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxManage")).Text;            

            // The rebuild runs only if Insert did not throw, so a failed insert leaves the tree
            // unchanged.
            string strSelectVal;
            try
            {
                SqlDataSource1.Insert();
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分类增加成功！');</script>");
                strSelectVal = TreeView1.SelectedValue;
                TreeView1.Nodes.Clear();
                PopulateTreeView(TreeView1, "Web_LoreKind", "", strSelectVal);
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}
