/*
 * Works as the contact tree picker, except that a contact node's value is its private email
 * address. Only contacts with a non-empty PrivateEmail are loaded. Finishing keeps whatever is
 * typed in tbx_Email first, appends the checked addresses with semicolons, and passes the result
 * to the parent window's popup function. A dropdown can expand or collapse the whole tree.
 */
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Common
{
    public partial class SelectEmail : System.Web.UI.Page
    {

        /// <summary>
        /// Top-level kinds are loaded only when the request is not a postback. The no-store headers
        /// keep the browser from reusing an old tree.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            
            tbx_Keyword.Focus();

            if (!IsPostBack)
            {  
                PopulateOrganization(TreeView1.Nodes[0]);
            }
        }

        /// <summary>
        /// Adds the active kinds whose codes extend the parent's code by exactly four characters.
        /// Each one loads its own children lazily when expanded.
        /// </summary>
        private void PopulateOrganization(TreeNode parentNode)
        {
            SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);

            SqlCommand myCommand = new SqlCommand(
                "Select Code,Name From system_AddressKind Where Censor = 1 AND Code LIKE @Code + '%' AND " +
                "LEN(Code)=" + (parentNode.Value.Replace("全部联系人", "")).Length + "+4 Order By OrderNo,Code",
                myConnection);
            myCommand.Parameters.AddWithValue("@Code", parentNode.Value.Replace("全部联系人", ""));

            try
            {

                if (myConnection.State != System.Data.ConnectionState.Open)
                {
                    myConnection.Open();
                }

                SqlDataReader Reader;

                Reader = myCommand.ExecuteReader();

                while (Reader.Read())
                {
                    TreeNode myNode = new TreeNode();

                    myNode.Text = Reader["Name"].ToString();
                    myNode.Value = Reader["Code"].ToString();
                    myNode.ImageUrl = "~/Content/Images/web/icon16Organization.png";
                    myNode.PopulateOnDemand = true;
                    myNode.SelectAction = TreeNodeSelectAction.Expand;

                    parentNode.ChildNodes.Add(myNode);
                }

                Reader.Close();
                Reader.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                myCommand.Dispose();
                myConnection.Close();
                myConnection.Dispose();
            }
        }

        /// <summary>
        /// Here the keyword search matches TrueName or PrivateEmail rather than the spelling
        /// function. LEN(PrivateEmail) &gt; 0 leaves out blank addresses and also NULL ones,
        /// because LEN(NULL) is NULL.
        /// </summary>
        protected void PopulateUser(TreeNode parentNode)
        {
            SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);

            string strSQL = "Select PrivateEmail,TrueName From system_Address Where LEN(PrivateEmail) > 0 AND Kind = @Kind";

            if (tbx_Keyword.Text.Trim() != "")
            {
                strSQL = "Select PrivateEmail,TrueName From system_Address Where LEN(PrivateEmail) > 0 AND  (TrueName LIKE '%' + @Keyword + '%' OR PrivateEmail LIKE '%' + @Keyword + '%')";
            }
            strSQL += " AND (" + Lib.MyRule("RuleRead", User.Identity.Name, 2) + " OR (RuleWrite = @UserName)) Order By TrueName";
            SqlCommand myCommand = new SqlCommand(strSQL, myConnection);
            myCommand.Parameters.AddWithValue("@Kind", parentNode.Value);
            myCommand.Parameters.AddWithValue("@Keyword", tbx_Keyword.Text.Trim());
            myCommand.Parameters.AddWithValue("@UserName", User.Identity.Name);

            try
            {
                if (myConnection.State != System.Data.ConnectionState.Open)
                {
                    myConnection.Open();
                }

                SqlDataReader Reader;
                Reader = myCommand.ExecuteReader();

                while (Reader.Read())
                {
                    TreeNode myNode = new TreeNode();
                    myNode.Text = Reader["TrueName"].ToString();
                    // Value and ToolTip both hold the address, so the val query string is matched
                    // against addresses here, not ids.
                    myNode.Value = Reader["PrivateEmail"].ToString();
                    myNode.ToolTip = Reader["PrivateEmail"].ToString();
                    myNode.ImageUrl = "~/Content/Images/web/Icon16User.png";
                    myNode.SelectAction = TreeNodeSelectAction.None;
                    myNode.Expanded = true;
                    if (Request.QueryString["val"] != null && Request.QueryString["val"] != "" && ("," + Request.QueryString["val"] + ",").IndexOf("," + myNode.Value + ",") > -1)
                    {
                        myNode.Checked = true;
                    }
                    parentNode.ChildNodes.Add(myNode);
                }
                Reader.Close();
                Reader.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                myCommand.Dispose();
                myConnection.Close();
                myConnection.Dispose();
            }
        }

        /// <summary>
        /// Sub-kinds are added before the contacts of the expanded kind.
        /// </summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            PopulateOrganization(e.Node);
            PopulateUser(e.Node);
        }

        /// <summary>
        /// Starts both lists from the typed text and appends each checked value and text after a
        /// semicolon. For example, typed text T plus checked address A with name N gives val T;A
        /// and text T;N. When nothing is typed, the first checked item starts both lists.
        /// </summary>
        protected void btn_finish_Click(object sender, EventArgs e)
        {
            string val = tbx_Email.Text;
            string text = tbx_Email.Text;
            foreach (TreeNode tn in TreeView1.CheckedNodes)
            {
                // A checked node whose value is made only of digits is left out of both lists.
                if (!Regex.IsMatch(tn.Value, @"^\d+$"))
                {
                    if (val == "")
                    {
                        val += tn.Value;
                        text = tn.Text;
                    }
                    else
                    {
                        val += ";" + tn.Value;
                        text += ";" + tn.Text;
                    }
                }
            }
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(val) + "','" + HttpUtility.JavaScriptStringEncode(text) + "'));</script>");
            Response.End();
        }

        /// <summary>
        /// A non-empty keyword lists matching addresses directly under the root. Otherwise the root
        /// gets the top-level kinds again.
        /// </summary>
        protected void btn_Query_Click(object sender, EventArgs e)
        {
            TreeView1.Nodes[0].ChildNodes.Clear();

            if (tbx_Keyword.Text.Trim() != "")
            {
                PopulateUser(TreeView1.Nodes[0]);
            }
            else
            {
                PopulateOrganization(TreeView1.Nodes[0]);
            }
        }

        /// <summary>
        /// Only -1 and 0 act: -1 expands every node and 0 collapses them. Any other value leaves
        /// the tree unchanged.
        /// </summary>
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

    }
}
