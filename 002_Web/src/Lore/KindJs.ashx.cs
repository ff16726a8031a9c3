/*
 * Emits document.write calls that list links to the sub-categories of a Web_LoreKind code, taken
 * from the query string or the referrer's kind parameter. Matching codes start with the given code
 * but differ from it, so every deeper level is included: 0008 matches both 00080001 and
 * 000800010001. Each link's text is the name cut to length characters, with the full name as its
 * title.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Web.Lore
{
    /// <summary>
    /// Kind 的摘要说明
    /// </summary>
    public class KindJs : IHttpHandler
    {
        /// <summary>
        /// Defaults: amount caps the rows and length truncates the link text. target is used when a
        /// row has no Target of its own, and direction chooses the separator.
        /// </summary>
        public string kind = "";
        public int amount = 10;
        public int length = 6;
        public string target = "_blank";
        public string direction = "horizontal";
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if(context.Request.UrlReferrer != null)
            {
                NameValueCollection qscoll = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qscoll["kind"];
            }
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
                    target = context.Request.QueryString["target"];
                }
                if (context.Request.QueryString["direction"] != null)
                {
                    direction = context.Request.QueryString["direction"];
                }
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand comm = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_LoreKind WHERE Censor = 1 AND Code LIKE @kind + '%' AND Code <> @kind Order By OrderNo,Code", conn);
                comm.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = comm.ExecuteReader();
                    while (dr.Read())
                    {
                        // The ?kind=code suffix is appended to both a stored Url and the default
                        // List.aspx path. dr["code"] finds the Code column through the reader's
                        // case-insensitive fallback.
                        string href = (string.IsNullOrEmpty(dr["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/List.aspx" : dr["Url"].ToString()) + "?kind=" + dr["code"];
                        // Only the exact value horizontal joins links with a non-breaking space;
                        // any other direction puts each link on its own line.
                        if (direction == "horizontal")
                        {
                            // Every value is HTML-attribute encoded, then JavaScript-string
                            // encoded, because it lands inside markup held in a single-quoted
                            // script string.
                            context.Response.Write("document.write('<a href=\"" + EncodeAttribute(href) + "\" target=\"" + EncodeAttribute(string.IsNullOrEmpty(dr["Target"].ToString()) ? target : dr["Target"].ToString()) + "\" title=\"" + EncodeAttribute(dr["Name"].ToString()) + "\">" + EncodeAttribute(dr["Title"].ToString()) + "</a>&nbsp;');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<a href=\"" + EncodeAttribute(href) + "\" target=\"" + EncodeAttribute(string.IsNullOrEmpty(dr["Target"].ToString()) ? target : dr["Target"].ToString()) + "\" title=\"" + EncodeAttribute(dr["Name"].ToString()) + "\">" + EncodeAttribute(dr["Title"].ToString()) + "</a><br/>');");
                        }
                    }
                }
                catch (Exception e)
                {
                    // Each row is written as it is read, so a failure is logged and cleared after
                    // any links already sent.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Lore.KindJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    comm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        /// <summary>
        /// A new handler per request keeps the query-driven fields from carrying over.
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
