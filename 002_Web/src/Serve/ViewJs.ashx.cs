/*
 * Writes JavaScript that sets the document title and document.write()s one approved Web_Serve
 * entry: subject, optional source and author, date, view count, then the stored body. The id comes
 * from the query string, else from the referrer's id, else from the first entry of the referrer's
 * kind ordered by OrderNo then Id descending. After writing, Lib.MyView is called with the table,
 * the id and the user name.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;

namespace Web.Serve
{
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
                NameValueCollection referrerQuery = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = referrerQuery["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // Without a referrer kind this stays null, which concatenates as empty, so the
                    // filter becomes Kind LIKE '%'.
                    string referrerKind = referrerQuery["kind"] == null ? null : referrerQuery["kind"].Replace("'", "''");
                    id = Lib.GetField("Web_Serve", "TOP 1 Id", "Kind LIKE '" + referrerKind + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }
            if (string.IsNullOrEmpty(id))
            {
                return;
            }

            try
            {
                DataRow row = Lib.GetFields("Web_Serve", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                if (row != null)
                {
                    // Source and author labels appear only when their column is non-empty; each is
                    // followed by four non-breaking spaces.
                    string source = string.IsNullOrEmpty(row["Source"].ToString()) ? "" : "来源：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(row["Source"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;";
                    string author = string.IsNullOrEmpty(row["Author"].ToString()) ? "" : "作者：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(row["Author"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;";
                    // Body is not encoded: single quotes become double quotes and CRLFs are
                    // removed so it fits in one single-quoted JS string.
                    context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(row["Subject"].ToString()) + "';document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(row["Subject"].ToString())) + "</div><hr/><div align=center>" + source + author + "日期：" + row["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + row["ViewAmount"] + "</div></p>" + row["Body"].ToString().Replace("'", "\"").Replace("\r\n", "") + "');");
                    // This runs only after the entry has been written; int.Parse requires a
                    // numeric id, and otherwise the catch logs the error.
                    Lib.MyView("Web_Serve", int.Parse(id), context.User.Identity.Name);
                }
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Serve.ViewJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
