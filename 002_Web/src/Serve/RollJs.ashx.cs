/*
 * Writes JavaScript that document.write()s a scrolling marquee of the top amount approved
 * Web_Serve entries whose Kind starts with kind. Each entry links to its stored Url or to
 * /Serve/View.aspx. kind comes from the query string or, failing that, from the referrer's query
 * string; amount and target come only from the query string. The script is built in one string and
 * written once after the reader finishes, so a failure during the read is logged through Lib.MyLog
 * and nothing is written.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Web.Serve
{
    public class RollJs : IHttpHandler
    {
        /// <summary>
        /// Per-request settings; IsReusable is false, so the defaults are fresh for every request.
        /// </summary>
        public string kind = "";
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
                NameValueCollection referrerQuery = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                // referrerQuery["kind"] may be null here, in which case the check below stops the
                // request.
                kind = referrerQuery["kind"];
            }
            if (string.IsNullOrEmpty(kind))
            {
                return;
            }

            if (context.Request.QueryString["amount"] != null)
            {
                amount = Convert.ToInt32(context.Request.QueryString["amount"]);
            }
            if (context.Request.QueryString["target"] != null)
            {
                target = context.Request.QueryString["target"].ToString();
            }

            SqlConnection connection = new SqlConnection(Lib.ConnWeb);
            // amount is an int concatenated into TOP. kind is bound as @kind, and LIKE @kind + '%'
            // performs the prefix match.
            SqlCommand command = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Serve WHERE Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", connection);
            command.Parameters.AddWithValue("@kind", kind);
            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                SqlDataReader reader = command.ExecuteReader();
                // The mouse handlers stop the marquee while the pointer is over it and restart it
                // when the pointer leaves.
                string script = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                while (reader.Read())
                {
                    string link = reader["Url"].ToString();
                    if (string.IsNullOrEmpty(link))
                    {
                        // There is no Team lookup here: generated links always go to View.aspx,
                        // unlike in the list handlers.
                        link = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Serve/View.aspx?kind=" + reader["kind"].ToString() + "&id=" + reader["Id"].ToString();
                    }
                    // Subject is HTML-encoded and then JS-string-encoded so it can sit inside the
                    // single-quoted document.write.
                    script += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + EncodeAttribute(link) + "\" target=\"" + EncodeAttribute(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(reader["Subject"].ToString())) + "</a>&nbsp;');";
                }
                context.Response.Write(script + "document.write('</marquee>');");
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Serve.RollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                command.Dispose();
                connection.Close();
                connection.Dispose();
            }
        }

        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
