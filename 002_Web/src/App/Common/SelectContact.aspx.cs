/*
 * Backs a contact picker built on a TreeView. On the first request the root gets the top-level
 * address kinds. Each kind node loads its sub-kinds and its contacts only when it is first
 * expanded. A keyword search replaces the root's children with a flat list of matching contacts.
 * Saving joins the checked nodes' values and texts with semicolons and hands them to the parent
 * window's popup function. Static web methods return kind, team and contact lists as JSON text
 * wrapped as {data, error}, with error always empty.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;

namespace Web.App.Common
{
    public partial class SelectContact : System.Web.UI.Page
    {

        /// <summary>
        /// The no-cache and no-store headers make the browser fetch a fresh tree on each visit. The
        /// root is filled only when the request is not a postback, so postbacks don't add the
        /// top-level kinds a second time.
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
        /// Adds the direct child kinds of parentNode, meaning active kinds whose Code starts with
        /// the parent's code and is exactly four characters longer. Removing the 全部联系人 text from
        /// the value lets a root node carrying that label act as an empty prefix. The empty prefix
        /// yields the four-character top-level codes.
        /// </summary>
        private void PopulateOrganization(TreeNode parentNode)
        {
            SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);

            // The parent's code length plus 4 fixes the child level. For example, parent 0001
            // gives LEN(Code)=4+4, which matches 00010003 but not 0001 itself or 000100030002.
            // Only the prefix is passed as @Code.
            SqlCommand myCommand = new SqlCommand(
                "Select Code,Name From system_AddressKind Where Censor = 1 AND Code LIKE @Code + '%' AND " +
                "LEN(Code)=" + (parentNode.Value.Replace("全部联系人", "")).Length + "+4 Order By OrderNo,Code",
                myConnection);
            myCommand.Parameters.AddWithValue("@Code", parentNode.Value.Replace("全部联系人", ""));

            // The catch only rethrows. The finally block disposes the command and closes the
            // connection whether or not the query fails.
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
                    // Defers loading this kind's children until the node is first expanded, which
                    // raises TreeView1_TreeNodePopulate.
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
        /// Adds contacts as checkbox leaf nodes under parentNode. With an empty keyword it lists
        /// the contacts whose Kind equals parentNode.Value. Otherwise it ignores the kind and
        /// matches the keyword against TrueName or dbo.GetSpell(TrueName). In both cases the WHERE
        /// clause also requires the Lib.MyRule condition on RuleRead, or RuleWrite equal to the
        /// current user.
        /// </summary>
        protected void PopulateUser(TreeNode parentNode)
        {
            SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);

            string strSQL = "Select UserId,TrueName,CompanyName From system_Address Where Kind = @Kind";

            if (tbx_Keyword.Text.Trim() != "")
            {
                // The keyword query replaces the kind query entirely, so @Kind is still added
                // below but goes unused.
                strSQL = "Select UserId,TrueName,CompanyName From system_Address Where (TrueName LIKE '%' + @Keyword + '%' OR dbo.GetSpell(TrueName) LIKE '%' + @Keyword + '%')";
            }
            strSQL += " AND (" + Lib.MyRule("RuleRead", User.Identity.Name, 2) + " OR (RuleWrite = @UserName)) Order By TrueName";
            SqlCommand myCommand = new SqlCommand(strSQL, myConnection);
            // All three parameters are always added, whichever query text was chosen. The query
            // simply ignores those it does not mention.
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
                    myNode.Value = Reader["UserId"].ToString();
                    myNode.ToolTip = Reader["CompanyName"].ToString();
                    myNode.ImageUrl = "~/Content/Images/web/Icon16User.png";
                    // Clicking a contact's text does nothing. Picking happens only through its
                    // checkbox.
                    myNode.SelectAction = TreeNodeSelectAction.None;
                    myNode.Expanded = true;
                    myNode.ShowCheckBox = true;
                    // Pre-checks a contact whose id appears in the comma-separated val query
                    // string. Wrapping both sides in commas makes the test match whole items. For
                    // example, val=3,12 checks ids 3 and 12 but not 1 or 2.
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
        /// Runs when a populate-on-demand kind node is first expanded. Sub-kinds are added before
        /// contacts, so folders come first among its children.
        /// </summary>
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            PopulateOrganization(e.Node);
            PopulateUser(e.Node);
        }

        /// <summary>
        /// Clears the root and rebuilds it. A non-empty keyword gives a flat list of matching
        /// contacts, and an empty one brings back the top-level kinds.
        /// </summary>
        protected void btnSearch_Click(object sender, EventArgs e)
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
        /// Joins the values and texts of the checked nodes with semicolons, keeping the two lists
        /// in the same order. For example, ids 3 and 12 give val 3;12 and text with the two names
        /// in that order. With nothing checked, both lists are empty strings.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            string val = "";
            string text = "";
            foreach (TreeNode tn in TreeView1.CheckedNodes)
            {
                if (val == "")
                {
                    val = tn.Value;
                    text = tn.Text;
                }
                else
                {
                    val += ";" + tn.Value;
                    text += ";" + tn.Text;
                }
            }
            // The frm query value and both lists are JavaScript-string-encoded, so quotes in names
            // stay inside the string literals. Response.End stops the rest of the page from
            // rendering.
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(val) + "','" + HttpUtility.JavaScriptStringEncode(text) + "'));</script>");
            Response.End();
        }

        /// <summary>
        /// Lists active kinds in code order. Each name is indented with one full-width space per
        /// level below the top: Len(Code)/4-1 gives 0 for a 4-character code and 2 for a
        /// 12-character one. total counts the contacts of that kind that pass the same read
        /// condition PopulateUser applies.
        /// </summary>
        [WebMethod]
        public static string getKind()
        {
            string data = Lib.ToJson(Lib.GetTable("system_AddressKind", "Replicate('　',Len([Code])/4-1)+[Name] as name,code,(SELECT COUNT(*) FROM system_Address WHERE Kind = system_AddressKind.Code AND (" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 2) + " OR RuleWrite = '" + Escape(HttpContext.Current.User.Identity.Name) + "')) AS total", " Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Uses the same indentation scheme for address teams, with no counts and no rule filter.
        /// </summary>
        [WebMethod]
        public static string getTeam()
        {
            string data = Lib.ToJson(Lib.GetTable("system_AddressTeam", "Replicate('　',Len([Code])/4-1)+[Name] as name,code", " Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Returns the id and name of the contacts of one kind that pass the read condition, sorted
        /// by name.
        /// </summary>
        [WebMethod]
        public static string getList(string kind)
        {
            string data = Lib.ToJson(Lib.GetTable("system_Address", "userId, trueName", "Kind = '" + Escape(kind) + "' AND (" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 2) + " OR RuleWrite = '" + Escape(HttpContext.Current.User.Identity.Name) + "') ORDER BY TrueName"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Matches the term against the name and the company name, each directly and through
        /// dbo.GetSpell. An empty term turns every pattern into '%%', so every visible contact is
        /// returned.
        /// </summary>
        [WebMethod]
        public static string search(string search)
        {
            string data = Lib.ToJson(Lib.GetTable("system_Address", "userId, trueName", "(trueName LIKE '%" + Escape(search) + "%' OR dbo.GetSpell(trueName) LIKE '%" + Escape(search) + "%' OR companyName LIKE '%" + Escape(search) + "%' OR dbo.GetSpell(companyName) LIKE '%" + Escape(search) + "%') AND (" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 2) + " OR RuleWrite = '" + Escape(HttpContext.Current.User.Identity.Name) + "') ORDER BY TrueName"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Doubles single quotes so values can be placed inside the single-quoted literals above.
        /// Null stays null.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
