/*
 * Emits JavaScript that writes links to the sub-kinds of a show kind, using one document.write
 * call per link. The kind comes from the query string, or else from the kind parameter of the
 * referring page's URL, so a script tag on a list page picks up that page's own kind. Each link
 * points at the row's stored Url or at Show/List.aspx, and ?kind= plus the child code is appended
 * in either case. Database errors are logged and cleared, which leaves whatever was already
 * written.
 */
using System;
using System.IO.Compression;
using System.Web;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

namespace Web.Show
{
    public class KindJs : IHttpHandler
    {
        public string kind = "";
        public int amount = 10;
        public int length = 6;
        public string target = "_blank";
        /// <summary>
        /// Only the exact value "horizontal" separates the links with &amp;nbsp;. Any other value
        /// puts a &lt;br/&gt; after each link.
        /// </summary>
        public string direction = "horizontal";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                // If the referrer has no kind parameter, kind becomes null and the handler writes
                // nothing.
                NameValueCollection arr = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = arr["kind"];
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
                    target = context.Request.QueryString["target"].ToString();
                }

                if (context.Request.QueryString["direction"] != null)
                {
                    direction = context.Request.QueryString["direction"].ToString();
                }

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // The kind itself is excluded while every code that starts with it is included.
                // For kind "0001", "00010002" matches but "0001" does not. Deeper descendants
                // match too.
                SqlCommand command = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_ShowKind WHERE Censor = 1 AND Code LIKE @kind + '%' AND Code <> @kind Order By OrderNo,Code", conn);
                command.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader sdr = command.ExecuteReader();
                    while (sdr.Read())
                    {
                        // The ?kind= part is added after the parentheses, so a stored Url also
                        // gets the child code appended.
                        string url = (!string.IsNullOrEmpty(sdr["Url"].ToString()) ? sdr["Url"].ToString() : (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Show/List.aspx") + "?kind=" + sdr["code"].ToString();
                        if (direction == "horizontal")
                        {
                            // A non-empty Target column for the row overrides the target
                            // parameter. Single quotes in Title become double quotes so they
                            // cannot end the JavaScript literal.
                            context.Response.Write("document.write('<a href=" + url + " target=\"" + AttrEncode(!string.IsNullOrEmpty(sdr["Target"].ToString()) ? sdr["Target"].ToString() : target) + "\" title=\"" + AttrEncode(sdr["Name"].ToString()) + "\">" + sdr["Title"].ToString().Replace("'", "\"") + "</a>&nbsp;');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<a href=" + url + " target=\"" + AttrEncode(!string.IsNullOrEmpty(sdr["Target"].ToString()) ? sdr["Target"].ToString() : target) + "\" title=\"" + AttrEncode(sdr["Name"].ToString()) + "\">" + sdr["Title"].ToString().Replace("'", "\"") + "</a><br/>');");
                        }
                    }
                }
                catch (Exception e)
                {
                    // Quotes in the message and source are doubled before logging. ClearError then
                    // drops the error so the request completes with the output already written.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Show.KindJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // This runs on both success and failure, releasing the command and the
                    // connection opened above.
                    command.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        private static string AttrEncode(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
