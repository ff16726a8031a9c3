/*
 * Shows system_Industry as a two-level tree keyed by code prefixes and returns the single checked
 * industry to the opening window. Page_Load loads the top level with on-demand expansion.
 * Expanding one of those nodes raises TreeView1_TreeNodePopulate, which loads its children without
 * on-demand expansion, so they are leaves. btn_Save_Click alerts when nothing is checked, and
 * otherwise passes the first checked node's code and name to parent.parent.popup.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;

namespace Web.App.Common
{
    public partial class SelectIndustry : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            if (!IsPostBack)
            {
                PopulateIndustry(TreeView1.Nodes[0], true);
            }
        }

        private void PopulateIndustry(TreeNode parentNode, Boolean PopulateOnDemand)
        {
            SqlConnection sqlCon = new SqlConnection(Lib.ConnWeb);
            // A child's code starts with the parent's code and is exactly four characters longer:
            // for a 4-character parent code, only 8-character codes sharing that prefix are
            // returned. The fixed text is removed from the value, so a root whose value is that
            // text uses an empty prefix and selects the 4-character codes.
            SqlCommand sqlCmd = new SqlCommand("Select Code,Name From system_Industry Where Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("全部行业", "").Length + 4) + " Order By OrderNo", sqlCon);
            sqlCmd.Parameters.AddWithValue("@Code", parentNode.Value.Replace("全部行业", ""));
            try
            {
                sqlCon.Open();
                SqlDataReader dr1 = sqlCmd.ExecuteReader();

                while (dr1.Read())
                {
                    TreeNode item = new TreeNode();
                    item.Text = dr1["Name"].ToString();
                    item.Value = dr1["Code"].ToString();
                    item.PopulateOnDemand = PopulateOnDemand;
                    string strVal = Request.QueryString["val"];
                    // Here val is compared with the whole code, so at most one node can be
                    // pre-checked, and only by exact equality.
                    if (strVal!=null && strVal!="" && strVal == item.Value)
                    {
                        item.Checked = true;
                    }
                    item.SelectAction = System.Web.UI.WebControls.TreeNodeSelectAction.Expand;
                    parentNode.ChildNodes.Add(item);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlCon.Close();
            }
        }

        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Nodes that already have children are not queried again. Depth 0 is the root, and any
            // deeper node gets children that are not expandable.
            if (e.Node.ChildNodes.Count == 0)
            {
                if (e.Node.Depth < 1)
                {
                    PopulateIndustry(e.Node, true);
                }
                else
                {
                    PopulateIndustry(e.Node, false);
                }
            }
        }

        protected void btn_Save_Click(object sender, EventArgs e)
        {
            if (TreeView1.CheckedNodes.Count == 0)
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('失败：请选择行业！');", true);
            }
            else
            {
                string strReturnVal = TreeView1.CheckedNodes[0].Value;
                string strReturnText = TreeView1.CheckedNodes[0].Text;
                Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(strReturnVal) + "','" + HttpUtility.JavaScriptStringEncode(strReturnText) + "'));</script>");
                Response.End();
            }
        }
    }
}
