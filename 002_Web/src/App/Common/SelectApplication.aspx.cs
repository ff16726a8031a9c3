/*
 * Shows the enabled rows of system_Applications as a tree that loads one level at a time,
 * optionally narrowed by a name keyword, and returns the checked entries to the opening window.
 * Page_Load fills the top level under TreeView1.Nodes[0] on the first request. Each created node
 * is marked PopulateOnDemand, so expanding it raises TreeView1_TreeNodePopulate, which calls
 * Populate for that node. btn_Search_Click clears and refills the top level with the current
 * keyword. btn_Save_Click joins the checked nodes' codes and names and passes them to
 * parent.parent.popup in a script.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;

namespace Web.App.Common
{
    public partial class SelectApplication : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Caching and storage are disabled, so each opening of the page asks the server for
            // the tree again instead of reusing an earlier copy.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                Populate(TreeView1.Nodes[0]);
            }
        }

        private void Populate(TreeNode parentNode)
        {
            SqlConnection sqlCon = new SqlConnection(Lib.ConnWeb);
            // Children are the rows whose ParentCode, with NULL read as empty, equals the parent
            // node's value. The keyword variant adds a name filter that applies at every level, so
            // a child has to match the keyword as well to appear.
            string sqlStr = "Select Code,Name,Url,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @ParentCode) ORDER BY Number";
            if (tbx_Keyword.Text.Trim() != "")
            {
                sqlStr = "Select Code,Name,Url,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @ParentCode  AND Name LIKE '%' + @Keyword + '%') ORDER BY Number";
            }
            SqlCommand sqlCmd = new SqlCommand(sqlStr, sqlCon);
            // Any '*' is stripped from the node value, so a node whose value is only '*' matches
            // rows with an empty or NULL ParentCode.
            sqlCmd.Parameters.AddWithValue("@ParentCode", parentNode.Value.Replace("*", ""));
            sqlCmd.Parameters.AddWithValue("@Keyword", tbx_Keyword.Text.Trim());
            try
            {
                if (sqlCon.State != ConnectionState.Open) sqlCon.Open();
                SqlDataReader dr = sqlCmd.ExecuteReader();
                while (dr.Read())
                {
                    TreeNode item = new TreeNode();
                    item.Text = dr["Name"].ToString();
                    item.Value = dr["Code"].ToString();
                    if (!String.IsNullOrEmpty(dr["IconType"].ToString()))
                    {
                        item.ImageUrl = "~/App/Icon.ashx?code=" + dr["Code"].ToString();      
                    }
                    else
                    {
                        item.ImageUrl = "~/Content/Images/web/Icon32Shortcut.png"; //此处为图标文件
                    }
                    item.PopulateOnDemand = true;
                    item.SelectAction = System.Web.UI.WebControls.TreeNodeSelectAction.SelectExpand;
                    string strVal = Request.QueryString["val"];
                    // val is a comma list of codes, and wrapping both sides in commas forces
                    // whole-code matches. For example, val 'A1,B2' becomes ',A1,B2,', which
                    // contains ',B2,' but not ',A,', so a node with code A stays unchecked.
                    if (strVal != null && strVal != "" && ("," + strVal + ",").IndexOf("," + item.Value + ",") > -1)
                    {
                        item.Checked = true;
                    }
                    parentNode.ChildNodes.Add(item);
                }
                dr.Close();
                dr.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                sqlCmd.Dispose();
                sqlCon.Close();
                sqlCon.Dispose();
            }
        }

        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            Populate(e.Node);
        }

        protected void btn_Search_Click(object sender, EventArgs e)
        {
            TreeView1.Nodes[0].ChildNodes.Clear();
            Populate(TreeView1.Nodes[0]);
        }

        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_Expand.SelectedValue == "-1")
            {
                TreeView1.ExpandAll();
            }
            else if (ddl_Expand.SelectedValue == "0")
            {
                TreeView1.CollapseAll();
            }
        }

        protected void btn_Save_Click(object sender, EventArgs e)
        {
            string strReturnVal = "", strReturnText = "";
            foreach (TreeNode myNode in TreeView1.CheckedNodes)
            {
                if (strReturnVal == "")
                {
                    strReturnVal = myNode.Value;
                    strReturnText = myNode.Text;
                }
                else
                {
                    strReturnVal += "," + myNode.Value;
                    strReturnText += "," + myNode.Text;
                }
            }
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(strReturnVal) + "','" + HttpUtility.JavaScriptStringEncode(strReturnText) + "'));</script>");
            Response.End();
        }
    }
}
