/*
 * Emits JavaScript that writes a scrolling marquee of links to Censor = 1 Web_Info entries whose
 * Kind starts with a kind taken from the query or the referring page. Each entry links to its
 * stored Url or to /Info/View.aspx with its kind and id. All document.write calls are collected in
 * one string and sent after the reader loop, with the closing marquee tag appended.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Collections.Specialized;

namespace Web.Info
{
    public class RollJs : IHttpHandler
    {
        #region 参数
        public String kind = "";
        public int amount = 20;
        public String target = "_blank";
        #endregion

        public void ProcessRequest(HttpContext context)
        {
            #region 参数
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscoll = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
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
                    target = context.Request.QueryString["target"].ToString();
                }
                #endregion

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // Up to amount rows, ordered by OrderNo then Id descending; kind is passed as a
                // parameter and matched as a prefix.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Info WHERE Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", conn);
                cmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open) conn.Open();
                    SqlDataReader sdr = cmd.ExecuteReader();

                    // The marquee pauses while hovered and scrolls with a 110 ms delay.
                    String Str = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                    while (sdr.Read())
                    {
                        String TUrl = sdr["Url"].ToString();
                        if (string.IsNullOrEmpty(TUrl))
                        {
                            // Generated links point to View.aspx; this handler has no Team or url
                            // option.
                            TUrl =  (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/View.aspx?kind=" + sdr["kind"].ToString() + "&id=" + sdr["Id"].ToString();
                        }
                        // Single quotes in Subject become double quotes so the text cannot end the
                        // single-quoted document.write string.
                        Str += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + ScriptAttribute(TUrl) + "\" target=\"" + ScriptAttribute(target) + "\">" + sdr["Subject"].ToString().Replace("'", "\"") + "</a>&nbsp;');";
                    }

                    // Writing once at the end means a failure inside the loop leaves the response
                    // empty rather than holding an unclosed marquee.
                    context.Response.Write(Str+"document.write('</marquee>');");
                }
                catch (Exception Ex)
                {
                    // Single quotes in the message and source are doubled before logging, and the
                    // error is cleared instead of propagating.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Info.RollJs：" + Ex.Message.Replace("'", "''"), "", Ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }

                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        private static String ScriptAttribute(String value)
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
