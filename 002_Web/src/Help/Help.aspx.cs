/*
 * Shows help articles grouped by a category tree. On first load the tree is built from
 * system_HelpKind with the Kind query value (default 0001) selected. On every load the hidden
 * field receives the highest approved article Id in the selected category. Two static web methods
 * return the category list and a category's latest body as JSON strings with data and error
 * members.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI.WebControls;
using System.Web.UI;

using System.Data;
using System.Data.SqlClient;

namespace Web.Help
{
    public partial class Help : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {

                PopulateTreeView(TreeView1, "system_HelpKind", "", Request.QueryString["Kind"] == null ? "0001" : Request.QueryString["Kind"]);
            }

            // Runs on every request, postbacks included; an empty SelectedValue gives the
            // condition Kind=''.
            hdfId.Value = Lib.GetMaxId("system_Help", "Censor = 1 AND Kind='" + TreeView1.SelectedValue + "'").ToString();
        }

        /// <summary>
        /// Builds the tree in one pass by indexing nodes by database Id, in an array sized to the
        /// largest Id plus one. Every slot is created in advance, so a child can be attached to its
        /// parent's node even before the parent's row is read; the Code ordering only sets the
        /// order of siblings.
        /// </summary>
        private void PopulateTreeView(TreeView myTreeView, string tableName, string Code, string selectVal)
        {

            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand sqlCommand1 = new SqlCommand("Select Max(Id) As count From " + tableName + " Where Censor = 1 AND Code Like '" + Code + "%'", conn);
            SqlCommand sqlCommand = new SqlCommand("Select Id,ParentId,Code,Name,Comment,RuleRead,RuleWrite From " + tableName + " Where Censor = 1 AND Code Like '" + Code + "%' Order By Code", conn);
            try
            {
                if (conn.State != ConnectionState.Open)
                {
                    conn.Open();
                }
                object objCount = sqlCommand1.ExecuteScalar();
                // DBNull means no matching rows, and the tree is left empty.
                if (objCount != DBNull.Value)
                {
                    int count = (int)objCount;
                    // Example: a largest Id of 40 gives 41 slots. Slot 0 is not filled by any row
                    // because ParentId 0 marks a root.
                    TreeNode[] nodes = new TreeNode[count + 1];
                    for (int i = 0; i < nodes.Length; i++)
                    {
                        nodes[i] = new TreeNode();
                    }

                    SqlDataReader dr = sqlCommand.ExecuteReader();
                    while (dr.Read())
                    {
                        int pId = (int)dr["ParentId"];
                        int nId = (int)dr["Id"];
                        nodes[nId].Text = dr["Name"].ToString();
                        nodes[nId].ToolTip = dr["Comment"].ToString();

                        nodes[nId].Value = dr["Code"].ToString();
                        nodes[nId].Target = dr["Id"].ToString();

                        // Selecting the node whose Code equals selectVal makes that node supply
                        // the TreeView's SelectedValue.
                        if (selectVal != null && selectVal != "" && nodes[nId].Value == selectVal)
                        {
                            nodes[nId].Selected = true;
                        }

                        if (pId == 0)
                        {
                            myTreeView.Nodes.Add(nodes[nId]);
                        }
                        else
                        {
                            nodes[pId].ChildNodes.Add(nodes[nId]);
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
                sqlCommand.Dispose();
                sqlCommand1.Dispose();
                conn.Close();
                conn.Dispose();
            }

        }

        /// <summary>
        /// Sets the title from the bound subject label and records a view, but only when the form
        /// view has data key values.
        /// </summary>
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            if (FormView1.DataKey.Values.Count > 0)
            {
                this.Page.Title = ((Label)FormView1.FindControl("SubjectLabel")).Text;

                Lib.MyView("system_Help", int.Parse(FormView1.DataKey["Id"].ToString()), User.Identity.Name);
            }
        }

        [WebMethod]
        public static string getList()
        {
            string kindJson = Lib.ToJson(Lib.MyCode("system_HelpKind", ""));
            // The JSON wrapper is assembled by hand, and error is always an empty string here.
            string strJson = "{" + "\"data\":" + kindJson + "," + "\"error\":\"\"" + "}";

            return strJson;
        }

        [WebMethod]
        public static string getData(string kind)
        {
            // Returns at most the newest approved body for the exact category code, serialized by
            // Lib.ToJson.
            string treeJson = Lib.ToJson(Lib.GetTable("system_Help", "TOP 1 body", "Kind = '" + (kind ?? "").Replace("'", "''") + "' AND Censor = 1 ORDER BY Id DESC"));

            string strJson = "{" + "\"data\":" + treeJson + "," + "\"error\":\"\"" + "}";

            return strJson;
        }
    }
}
