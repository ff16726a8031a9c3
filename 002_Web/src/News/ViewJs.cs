/*
 * Serves a script that sets document.title and writes one approved Web_News item: its subject,
 * source, author, date, view count and body. The item id comes from the query string, else from
 * the referrer's id. If neither gives an id, the newest approved item of the referrer's kind is
 * used. A view is recorded only after the item has been written.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;

namespace Web.News
{
    /// <summary>
    /// ViewJs 的摘要说明
    /// </summary>
    public class ViewJs : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nameValueCollection = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = nameValueCollection["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // The kind is concatenated into the SQL with its single quotes doubled. An
                    // empty kind matches every Kind.
                    id = Lib.GetField("Web_News", "TOP 1 Id", "Kind LIKE '" + (nameValueCollection["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    // int.Parse runs inside the try, so a non-numeric id throws and is logged, and
                    // only a parsed number is concatenated into the filter. CONVERT style 120 cut
                    // to 10 characters gives a yyyy-mm-dd date.
                    DataRow dataRow = Lib.GetFields("Web_News", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + int.Parse(id) + "' AND Censor = 1");
                    if (dataRow != null)
                    {
                        // document.title is a plain string, so Subject is only JS-encoded there
                        // but is also HTML-encoded where it becomes markup. Body is inserted as
                        // markup: its single quotes become double quotes and CRLFs are removed
                        // before JS encoding.
                        context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(dataRow["Subject"].ToString()) + "';" + "document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dataRow["Subject"].ToString())) + "</div><hr/><div align=center>" + (string.IsNullOrEmpty(dataRow["Source"].ToString()) ? "" : "来源：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dataRow["Source"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") + (string.IsNullOrEmpty(dataRow["Author"].ToString()) ? "" : "作者：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dataRow["Author"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;") + "日期：" + dataRow["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + dataRow["ViewAmount"] + "</div></p>" + HttpUtility.JavaScriptStringEncode(dataRow["Body"].ToString().Replace("'", "\"").Replace("\r\n", "")) + "');");
                        // Reached only when a row was found and written.
                        Lib.MyView("Web_News", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception e)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "News.ViewJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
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
