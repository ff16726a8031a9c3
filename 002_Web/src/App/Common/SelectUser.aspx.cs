/*
 * Offers the same organization-and-people tree as the single picker, rooted at TreeView1's second
 * node. When the session's "mass" setting is on, units themselves get checkboxes and can be
 * returned too. Three static page methods serve a client-side picker: getKind lists all units with
 * indented names and user counts, getList lists one unit's users, and search matches users by
 * keyword. Each returns a JSON text of the form {"data":...,"error":""}.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.Services;
using System.Web.UI.WebControls;

namespace Web.App.Common
{
    public partial class SelectUser : System.Web.UI.Page
    {
        /// <summary>
        /// Set anew on every request in Page_Load. That runs before postback handlers such as
        /// TreeView1_TreeNodePopulate, so PopulateOrganization sees the current value.
        /// </summary>
        bool Mass = false;
        #region Page_Load
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // 禁止js动态写死的地址缓存
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            this.tbx_Keyword.Focus();
            // Session["userData"] must hold a Dictionary<string, string>; if it is missing,
            // ContainsKey throws. "mass" counts as on when the key is present and its value is
            // neither empty nor "0", so "1" turns it on.
            Dictionary<string, string> dtSession = (Dictionary<string, string>)Session["userData"];
            //判断是否多选
            if (dtSession.ContainsKey("mass") && dtSession["mass"].ToString() != "" && dtSession["mass"].ToString() != "0")
            {
                Mass = true;
            }
            if (!IsPostBack)
            {
                // The tree is filled under the second root node, index 1, and the search handler
                // uses that node too.
                PopulateOrganization(this.TreeView1.Nodes[1]);
            }
        }

        //填充组织机构
        private void PopulateOrganization(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            // A child unit's Code starts with the parent's code, after asterisks are removed, and
            // is four characters longer. Non-System users are also filtered by the Lib.MyRule
            // condition for their name.
            string strsql = "Select Code,Name From system_UserKind Where Censor = 1 AND Code LIKE @code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4) + " AND (" + Lib.MyRule("RuleRead", User.Identity.Name, 1) + ") Order By OrderNo,Code";
            if (User.IsInRole("System"))
            {
                strsql = "Select Code,Name From system_UserKind Where Censor = 1 AND Code LIKE @code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4) + " Order By OrderNo,Code";
            }
            SqlCommand MyCommand = new SqlCommand(strsql, Conn);
            MyCommand.Parameters.AddWithValue("@code", parentNode.Value.Replace("*", ""));
            try
            {
                if (Conn.State != System.Data.ConnectionState.Open)
                {
                    Conn.Open();
                }

                SqlDataReader MyDataReader = MyCommand.ExecuteReader();
                while (MyDataReader.Read())
                {
                    TreeNode newNode = new TreeNode();
                    newNode.Text = MyDataReader["Name"].ToString();
                    newNode.Value = MyDataReader["Code"].ToString();
                    newNode.ImageUrl = "~/content/images/web/icon16Organization.png";
                    newNode.PopulateOnDemand = true;
                    newNode.SelectAction = TreeNodeSelectAction.Expand;
                    // Units get checkboxes only in multi-select mode, so btn_Save_Click can return
                    // checked units along with people.
                    newNode.ShowCheckBox = Mass;

                    //选中所选id
                    string id = Request.QueryString["val"];
                    // Units named in the comma list val are pre-checked. Both sides are wrapped in
                    // commas, so "u1" does not match "u10".
                    if (id != null && id != "" && ("," + id + ",").IndexOf("," + newNode.Value + ",") > -1)
                    {
                        newNode.Checked = true;
                    }

                    parentNode.ChildNodes.Add(newNode);
                }
                MyDataReader.Close();
                MyDataReader.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MyCommand.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }

        //填充人员
        protected void PopulateUser(TreeNode parentNode)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            string strsql = "Select UserName,TrueName,Director From system_UserDetail Where Censor = 1 AND Kind = @kind Order By Director Desc,UserNo,TrueName";
            if (this.tbx_Keyword.Text.Trim() != "")
            {
                // With a keyword, Kind is ignored, and active users whose real name or user name
                // contains the text are returned.
                strsql = "Select UserName,TrueName,Director From system_UserDetail Where Censor = 1 AND (TrueName LIKE '%' + @keyword + '%' OR UserName LIKE '%' + @keyword + '%') Order By Director Desc,UserNo,TrueName";
            }
            SqlCommand MyCommand = new SqlCommand(strsql, Conn);
            // Both parameters are always added, so either query text finds the one it uses.
            MyCommand.Parameters.AddWithValue("@kind", parentNode.Value);
            MyCommand.Parameters.AddWithValue("@keyword", tbx_Keyword.Text.Trim());
            try
            {
                if (Conn.State != System.Data.ConnectionState.Open)
                {
                    Conn.Open();
                }
                SqlDataReader MyDataReader = MyCommand.ExecuteReader();
                while (MyDataReader.Read())
                {
                    TreeNode newNode = new TreeNode();
                    newNode.Text = MyDataReader["TrueName"].ToString();
                    newNode.Value = MyDataReader["UserName"].ToString();
                    newNode.ToolTip = MyDataReader["UserName"].ToString();
                    if (Convert.ToBoolean(MyDataReader["Director"]))
                    {
                        newNode.ImageUrl = "~/content/images/web/icon16Partner.png";
                    }
                    else
                    {
                        newNode.ImageUrl = "~/content/images/web/icon16User.png";
                    }
                    // People get no checkbox setting of their own here, and clicking one does
                    // nothing.
                    newNode.SelectAction = TreeNodeSelectAction.None;

                    //选中所选id
                    string id = Request.QueryString["val"];
                    // Same whole-item comma match as for units, e.g. ",u1,u2," contains ",u2,".
                    if (id != null && id != "" && ("," + id + ",").IndexOf("," + newNode.Value + ",") > -1)
                    {
                        newNode.Checked = true;
                    }
                    parentNode.ChildNodes.Add(newNode);
                }
                MyDataReader.Close();
                MyDataReader.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                MyCommand.Dispose();
                Conn.Close();
                Conn.Dispose();
            }
        }
        #endregion

        #region 树事件
        // 节点树被点击后的事件
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Sub-units are added before people under the expanded node. While a keyword is
            // entered, the people added are the search matches.
            this.PopulateOrganization(e.Node);
            this.PopulateUser(e.Node);
        }
        #endregion

        #region 搜索
        //搜索人员
        protected void btn_Search_Click(object sender, EventArgs e)
        {
            // Clears the index-1 root, then refills it with keyword matches or the top-level
            // units.
            this.TreeView1.Nodes[1].ChildNodes.Clear();
            if (this.tbx_Keyword.Text.Trim() != "")
            {
                PopulateUser(this.TreeView1.Nodes[1]);
            }
            else
            {
                PopulateOrganization(this.TreeView1.Nodes[1]);
            }
        }
        #endregion

        #region ddl
        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "-1" expands every node, "0" collapses every node, and other values do nothing.
            if (ddl_Expand.SelectedValue == "-1")
            {
                this.TreeView1.ExpandAll();
            }
            else if (ddl_Expand.SelectedValue == "0")
            {
                this.TreeView1.CollapseAll();
            }
        }
        #endregion

        #region 保存
        // 确定选中人员
        protected void btn_Save_Click(object sender, System.EventArgs e)
        {
            string values = "";
            string names = "";
            // Checked units and people are joined alike into comma lists; an empty selection sends
            // empty strings.
            foreach (TreeNode node in TreeView1.CheckedNodes)
            {
                if (values == "")
                {
                    values = node.Value;
                    names = node.Text;
                }
                else
                {
                    values = values + "," + node.Value;
                    names = names + "," + node.Text;
                }
            }
            // Values are encoded as JavaScript string literals before the popup call, and
            // Response.End stops further output.
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(values) + "','" + HttpUtility.JavaScriptStringEncode(names) + "'));</script>");
            Response.End();
        }
        #endregion

        #region 类别
        /// <summary>
        /// 得到类别
        /// </summary>
        [WebMethod]
        public static string getKind()
        {
            // Replicate puts one ideographic space (U+3000) before the name for every four code
            // characters beyond the first four. Integer division means "0001" gets none and
            // "00010002" gets one. total counts users whose Kind equals the unit's Code, and
            // checked and disabled are the constant text 'false'.
            string result = Lib.ToJson(Lib.GetTable("system_UserKind", "code, Replicate('\u3000',Len([Code])/4-1)+[Name] as name,(SELECT COUNT(*) FROM system_UserDetail WHERE Kind = system_UserKind.Code) AS total, 'false' AS checked, 'false' AS disabled", " Censor = 1 ORDER BY Code"));
            // Whatever Lib.ToJson returns is inserted unchanged as data, and error is always an
            // empty string.
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }
        #endregion

        #region 列表
        [WebMethod]
        public static string getList(string kind)
        {
            // A null kind becomes an empty string. Single quotes are doubled so the value stays
            // inside the SQL literal, e.g. a'b becomes 'a''b'.
            string result = Lib.ToJson(Lib.GetTable("system_UserDetail", "userName,trueName, kind, 'false' AS checked, 'false' AS disabled", "Kind = '" + (kind ?? "").Replace("'", "''") + "' ORDER BY trueName"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }
        #endregion

        #region 搜索
        [WebMethod]
        public static string search(string search)
        {
            // A null search becomes an empty keyword, which turns both patterns into '%%' and so
            // matches every non-null name.
            string keyword = (search ?? "").Replace("'", "''");
            // A row matches when the keyword appears in trueName or in dbo.GetSpell(trueName).
            // Every row gets the fixed kind '0000'.
            string result = Lib.ToJson(Lib.GetTable("system_UserDetail", "userName,trueName, '0000' AS kind, 'false' AS checked, 'false' AS disabled", "trueName LIKE '%" + keyword + "%' OR dbo.GetSpell(trueName) LIKE '%" + keyword + "%' ORDER BY trueName"));
            return "{\"data\":" + result + ",\"error\":\"\"}";
        }
        #endregion

    }
}
