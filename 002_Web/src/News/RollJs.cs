/*
 * Serves a script that uses document.write to draw a scrolling marquee of links to approved
 * Web_News items whose Kind starts with a given prefix. The prefix comes from the query string or,
 * failing that, from the referring page's query, and without one the response stays empty. Items
 * are ordered by OrderNo and then by Id descending. A row with no Url links to News/View.aspx
 * instead. The whole script is built first and written once after the reader is drained.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Text;
using System.Web;

namespace Web.News
{
    /// <summary>
    /// RollJs 的摘要说明
    /// </summary>
    public class RollJs : IHttpHandler
    {
        /// <summary>
        /// Prefix for the Kind column, matched with LIKE, so "01" also selects "0102" and "01xx".
        /// </summary>
        public string kind = "";
        /// <summary>
        /// Becomes the TOP count, so it limits how many links are listed. Convert.ToInt32 runs
        /// before the try block, so a non-numeric amount throws out of the handler and is not
        /// logged by the catch below.
        /// </summary>
        public int amount = 20;
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nameValueCollection = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nameValueCollection["kind"];
            }
            // An empty or null kind skips all work and returns an empty script.
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                // amount is concatenated in as an int, while kind is bound as a parameter, and the
                // appended '%' turns the comparison into a prefix match.
                SqlCommand sqlCmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_News WHERE Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", sqlConn);
                sqlCmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (sqlConn.State != System.Data.ConnectionState.Open)
                    {
                        sqlConn.Open();
                    }
                    SqlDataReader sqlDataReader = sqlCmd.ExecuteReader();
                    StringBuilder sbuilder = new StringBuilder("document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');");
                    while (sqlDataReader.Read())
                    {
                        string uRL = sqlDataReader["Url"].ToString();
                        if (string.IsNullOrEmpty(uRL))
                        {
                            // When the application sits at the site root, its virtual path is "/"
                            // and is dropped so the link does not start with "//". With an
                            // application at "/site", row kind 01 and id 7 give
                            // "/site/News/View.aspx?kind=01&id=7".
                            uRL = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/News/View.aspx?kind=" + sqlDataReader["kind"].ToString() + "&id=" + sqlDataReader["Id"].ToString();
                        }
                        // The subject is HTML-encoded first and JavaScript-encoded second, because
                        // it sits inside a single-quoted JS string whose value document.write then
                        // parses as HTML.
                        sbuilder.Append("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + EncodeAttribute(uRL) + "\" target=\"" + EncodeAttribute(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(sqlDataReader["Subject"].ToString())) + "</a>&nbsp;');");
                    }
                    // Nothing is written until every row has been read, so an exception during
                    // reading leaves the response empty.
                    context.Response.Write(sbuilder + "document.write('</marquee>');");
                }
                catch (Exception e)
                {
                    // Single quotes are doubled before the message and source go to the log.
                    // ClearError keeps the exception from becoming an error page.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "News.RollJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns false because ProcessRequest stores request values in the instance fields, so
        /// each request needs a fresh handler.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Encodes for an HTML attribute and then for a JS string literal, matching the two layers
        /// the value passes through.
        /// </summary>
        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
