/*
 * Emits JavaScript that writes a scrolling marquee of links to the newest approved Web_Show items
 * of a kind and its sub-kinds. The kind comes from the query string or, failing that, from the
 * referring page's kind parameter. Amount and target come only from the query string. All
 * document.write statements are gathered in one string and written after the reader finishes, so a
 * failure partway through writes no marquee at all.
 */
using System;
using System.IO.Compression;
using System.Web;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

namespace Web.Show
{
    public class RollJs : IHttpHandler
    {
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
                NameValueCollection arr = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = arr["kind"];
            }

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

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // The full Subject is read and no LEFT is applied, so the marquee shows whole
                // subjects.
                SqlCommand command = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Show WHERE Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", conn);
                command.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader sdr = command.ExecuteReader();
                    // The marquee stops scrolling while the mouse is over it and restarts when the
                    // mouse leaves.
                    string js = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                    while (sdr.Read())
                    {
                        string url = sdr["Url"].ToString();
                        if (string.IsNullOrEmpty(url))
                        {
                            // The fallback link always goes to Show/View.aspx. Unlike the list
                            // handlers, this one does not look at a Team column.
                            url = (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Show/View.aspx?kind=" + sdr["kind"].ToString() + "&id=" + sdr["Id"].ToString();
                        }
                        // Subject is HTML-encoded before JavaScript encoding because it is element
                        // text inside the document.write literal.
                        js += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + AttrEncode(url) + "\" target=\"" + AttrEncode(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(sdr["Subject"].ToString())) + "</a>&nbsp;');";
                    }
                    context.Response.Write(js + "document.write('</marquee>');");
                }
                catch (Exception e)
                {
                    // The error is logged and cleared. Nothing from js has been sent at this
                    // point.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Show.RollJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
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
