/*
 * Answers with JavaScript that writes links to the published child categories of a Web_BaseKind
 * code. The code comes from the kind query value, or failing that the referring page's kind.
 * Further query values set the row limit, the title length, the default target and the layout.
 * Each row links to its own Url, or else to Base/View.aspx, with the row's code added as kind, and
 * uses the row's own Target when one is set.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Specialized;


namespace Web.Base
{
    /// <summary>
    /// KindJs 的摘要说明
    /// </summary>
    public class KindJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// Row limit put into TOP.
        /// </summary>
        public int amount = 10;
        /// <summary>
        /// Characters of Name kept for the visible link text, through LEFT.
        /// </summary>
        public int length = 6;
        public string target = "_blank";
        /// <summary>
        /// Only the exact value horizontal gives inline links; any other value stacks them.
        /// </summary>
        public string direction = "horizontal";


        public void ProcessRequest(HttpContext context)
        {
            #region "初始化参数"
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else
            {
                if (context.Request.UrlReferrer != null)
                {
                    NameValueCollection parames = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                    kind = parames["kind"];
                }
            }

            // With no kind from either source, nothing is written.
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }

                if (context.Request.QueryString["length"] != null)
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }

                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }

                if (context.Request.QueryString["direction"] != null)
                {
                    direction = context.Request.QueryString["direction"].ToString();
                }
            #endregion

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);//定义数据库连接
                // LIKE @kind + '%' together with Code <> @kind returns the codes under the prefix
                // but not the category itself; for example, kind 01 matches 0101 and 010102 but
                // not 01.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_BaseKind WHERE " +
                    "Censor = 1 AND Code LIKE @kind + '%' AND Code <> @kind Order By OrderNo,Code", conn);//实例化SQL语句及对象
                // kind goes in as a parameter, while amount and length are integers joined into
                // the text.
                cmd.Parameters.AddWithValue("@kind", kind);

                try
                {
                    if (conn.State != ConnectionState.Open) { conn.Open(); }  //打开数据库连接

                    SqlDataReader dr = cmd.ExecuteReader();//执行sqlcommand对象，返回一个SqlDataReader对象
                    while (dr.Read())
                    {
                        // A stored Url is used as is; otherwise the app-relative View.aspx is
                        // used. Either way ?kind= and the row's code are added; for example, an
                        // app at /site with an empty Url gives /site/Base/View.aspx?kind=0101.
                        string url = (string.IsNullOrEmpty(dr["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/View.aspx" : dr["Url"].ToString()) + "?kind=" + dr["code"].ToString();

                        if (direction == "horizontal")
                        {
                            // Link text is the LEFT-trimmed Title and the tooltip is the full
                            // Name, each attribute-encoded and then JavaScript-escaped for the
                            // single-quoted write.
                            context.Response.Write("document.write('<a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(url)) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(string.IsNullOrEmpty(dr["Target"].ToString()) ? this.target : dr["Target"].ToString()) + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Name"].ToString())) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Title"].ToString())) + "</a>&nbsp;');");
                        }
                        else
                        {
                            // Same link as the horizontal case, followed by a line break instead
                            // of a space.
                            context.Response.Write("document.write('<a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(url)) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(string.IsNullOrEmpty(dr["Target"].ToString()) ? this.target : dr["Target"].ToString()) + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Name"].ToString())) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Title"].ToString())) + "</a><br/>');");
                        }
                    }
                }
                catch (Exception err)
                {
                    // Logged under the News.KindJs label and swallowed; output stops at the row
                    // that failed.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "News.KindJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Runs whether the query succeeded or not, releasing the command and the
                    // connection.
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// A new instance per request keeps one request's field values from carrying into the next.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
