/*
 * Emits JavaScript that writes links to the sub-kinds of a news kind from Web_NewsKind. The parent
 * code comes from the query string or the referrer's kind. Rows with Censor = 1 whose Code starts
 * with the parent, excluding the parent itself, are listed in OrderNo then Code order, up to
 * amount rows. Each link goes to the row's Url or to News/List.aspx with the kind appended.
 * Entries are separated by non-breaking spaces or line breaks depending on direction.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Collections.Specialized;
using System.Data.SqlClient;

namespace Web.News
{
    public class KindJs : IHttpHandler
    {
        /// <summary>
        /// These defaults apply unless overridden by the query; a fresh instance per request keeps
        /// each request starting from them.
        /// </summary>
        public string kind = "", target = "_blank", direction = "horizontal";
        public int amount = 10, length = 6;
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nvc["kind"];
            }
            if (!String.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null) { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                if (context.Request.QueryString["length"] != null) { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }
                if (context.Request.QueryString["direction"] != null) { direction = context.Request.QueryString["direction"].ToString(); }

                string kindSql = kind.Replace("'", "''");
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                // The prefix LIKE combined with Code <> means a parent code P lists every code
                // beginning with P except P itself. Title holds the first length characters of
                // Name, while the full Name goes into the tooltip.
                string tsqlField = "SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_NewsKind WHERE Censor = 1 AND Code LIKE '" + kindSql + "%' AND Code <> '" + kindSql + "' Order By OrderNo,Code";
                SqlCommand sqlComm = new SqlCommand(tsqlField, sqlConn);
                try
                {
                    if (sqlConn.State != System.Data.ConnectionState.Open) { sqlConn.Open(); }
                    SqlDataReader rower = sqlComm.ExecuteReader();
                    while (rower.Read())
                    {
                        string s_link = rower["Url"].ToString();
                        if (string.IsNullOrEmpty(s_link)) { s_link = ((HttpRuntime.AppDomainAppVirtualPath == "/") ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/News/List.aspx"; }
                        // The kind parameter is appended both to a stored Url and to the default
                        // List.aspx link.
                        s_link = s_link + "?kind=" + rower["code"].ToString();
                        // Any direction value other than "horizontal" produces the vertical layout
                        // with line breaks.
                        if (direction == "horizontal")
                        {
                            // A non-empty Target on the row takes precedence over the target query
                            // setting.
                            context.Response.Write("document.write('<a href=\"" + EncodeAttribute(s_link) + "\" target=\"" + EncodeAttribute(string.IsNullOrEmpty(rower["Target"].ToString()) ? target : rower["Target"].ToString()) + "\" title=\"" + EncodeAttribute(rower["Name"].ToString()) + "\">"
                                + EncodeAttribute(rower["Title"].ToString()) + "</a>&nbsp;');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<a href=\"" + EncodeAttribute(s_link) + "\" target=\"" + EncodeAttribute(string.IsNullOrEmpty(rower["Target"].ToString()) ? target : rower["Target"].ToString()) + "\" title=\"" + EncodeAttribute(rower["Name"].ToString()) + "\">"
                                + EncodeAttribute(rower["Title"].ToString()) + "</a><br/>');");
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "News.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    sqlComm.Dispose();
                    sqlConn.Close(); sqlConn.Dispose();
                }
            }
        }

        /// <summary>
        /// The value is HTML-attribute-encoded first and then JavaScript-string-encoded, so it
        /// survives both the double-quoted attribute and the single-quoted document.write literal.
        /// </summary>
        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
