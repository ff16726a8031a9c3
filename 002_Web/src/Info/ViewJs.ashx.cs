/*
 * Serves JavaScript that sets the page title, writes one published Web_Info article into the
 * including page, and then records a view. The id comes from the query string, else from the
 * Referer query, else it is the newest article of the Referer's kind. Errors past that point are
 * logged and swallowed, which leaves the response partial or empty.
 */
using System;
using System.Web;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data;

namespace Web.Info
{
    /// <summary>
    /// class Info_ViewJs
    /// </summary>
    public class ViewJs : IHttpHandler
    {
        /// <summary>
        /// ProcessRequest
        /// </summary>
        /// <param name="context">HttpContext</param>
        public void ProcessRequest(HttpContext context)
        {
            string id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = nvc["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // Uses the same OrderNo, Id-descending order as the list handlers and takes
                    // the first row. With no kind in the Referer the pattern is just %, so any
                    // kind matches.
                    id = Lib.GetField("Web_Info","TOP 1 Id", "Kind LIKE '"+ (nvc["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    // The id is quoted with its single quotes doubled. A null row means no
                    // published match and writes nothing.
                    DataRow dr = Lib.GetFields("Web_Info", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    if (dr != null)
                    {
                        // Subject, Source and Author are HTML-encoded and then JavaScript-escaped.
                        // Body is only JavaScript-escaped, so its markup is written as HTML. The
                        // Source and Author labels appear only when those fields are non-empty.
                        context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "';document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString())) + "</div><hr/><div align=center>" + (string.IsNullOrEmpty(dr["Source"].ToString()) ? "" : "来源："+ HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Source"].ToString()))+"&nbsp;&nbsp;&nbsp;&nbsp;") + (string.IsNullOrEmpty(dr["Author"].ToString()) ? "" : "作者："+ HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Author"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;")+ "日期：" + HttpUtility.JavaScriptStringEncode(dr["SendTime"].ToString()) + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + dr["ViewAmount"] + "</div></p>" + HttpUtility.JavaScriptStringEncode(dr["Body"].ToString()) + "');");
                        // This runs after the article is written, so an id that int.Parse rejects
                        // still shows the article; the error is only logged by the catch below.
                        Lib.MyView("Web_Info", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Info.ViewJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }

        /// <summary>
        /// IsReusable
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
