/*
 * Writes one article as JavaScript: it sets the document title and writes the subject, a line with
 * source, author, date and view count, and the body. The id comes from the query string or from
 * the referrer's query; failing both, the newest article of the referrer's kind is used. After
 * writing, the view is recorded through Lib.MyView, and errors are logged and swallowed.
 */
using System;
using System.Web;
using System.Data;

namespace Web.Archive
{
    /// <summary>文章主体输出静态化</summary>
    public class ViewJs : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string strId = "";
            if (context.Request.QueryString["id"] != null)
                strId = context.Request.QueryString["id"];
            else if (context.Request.UrlReferrer != null)
            {
                System.Collections.Specialized.NameValueCollection nvcParams = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                strId = nvcParams["id"];
                // With no kind in the referrer the LIKE pattern is just %, so the newest article
                // of any kind is chosen.
                if (string.IsNullOrEmpty(strId))  // ASPX页面中使用
                    strId = Lib.GetField("Web_Archive", "TOP 1 Id", "Kind LIKE '" + (nvcParams["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
            }

            if (!string.IsNullOrEmpty(strId))
            {
                try
                {
                    DataRow dr = Lib.GetFields("Web_Archive", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount",
                                                               "Id = '" + strId.Replace("'", "''") + "' AND Censor = 1");

                    // When no row comes back, nothing is written and no view is recorded.
                    if (dr != null)
                    {
                        // Single quotes in the body become double quotes and CRLF pairs are
                        // removed, so the body fits one single-quoted JavaScript literal.
                        context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "';"
                                              + "document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "</div><hr/><div align=center>"
                                              + (string.IsNullOrEmpty(dr["Source"].ToString()) ? "" : "来源：" + HttpUtility.JavaScriptStringEncode(dr["Source"].ToString()) + "&nbsp;&nbsp;&nbsp;&nbsp;")
                                              + (string.IsNullOrEmpty(dr["Author"].ToString()) ? "" : "作者：" + HttpUtility.JavaScriptStringEncode(dr["Author"].ToString()) + "&nbsp;&nbsp;&nbsp;&nbsp;")
                                              + "日期：" + dr["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + dr["ViewAmount"] + "</div></p>"
                                              + HttpUtility.JavaScriptStringEncode(dr["Body"].ToString().Replace("'", "\"").Replace("\r\n", "")) + "');");
                        // The ViewAmount shown was read before this call; int.Parse needs a
                        // numeric id.
                        Lib.MyView("Web_Archive", int.Parse(strId), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Archive.ViewJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError(); // 忽略错误，防止中断运行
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
    }
}
