/*
 * Emits JavaScript that writes a marquee of links to censored Web_Lore rows whose Kind starts with
 * a prefix. The prefix comes from the query string or from the referrer's kind parameter. All
 * document.write calls are collected in one string and written together with the closing marquee
 * tag. As a result, an error while reading rows produces no marquee at all.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Web.Lore
{
    /// <summary>
    /// RollJs 的摘要说明
    /// </summary>
    public class RollJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// amount caps the rows, and target applies to every link.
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
                NameValueCollection qscoll = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qscoll["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"];
                }
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand comm = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Lore WHERE Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", conn);
                comm.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = comm.ExecuteReader();
                    // The marquee stops while hovered and resumes when the pointer leaves.
                    string script = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                    while (dr.Read())
                    {
                        string href = dr["Url"].ToString();
                        if (string.IsNullOrEmpty(href))
                        {
                            // Without a stored Url, links go to /Lore/view.aspx with the row's
                            // kind and id. Unlike the other lists, no Team page is consulted.
                            href = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/view.aspx?kind=" + dr["Kind"] + "&id=" + dr["Id"];
                        }
                        // Each entry shows the full Subject, HTML-encoded and then
                        // JavaScript-string encoded, preceded by a webdings glyph.
                        script += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + EncodeAttribute(href) + "\" target=\"" + EncodeAttribute(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString())) + "</a>&nbsp;');";
                    }
                    context.Response.Write(script + "document.write('</marquee>');");
                }
                catch (Exception e)
                {
                    // Nothing has been written yet when a failure is caught here, so the logged
                    // failure leaves the response empty.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Lore.RollJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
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

        /// <summary>
        /// Encodes for an HTML attribute, then for the single-quoted document.write literal.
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
