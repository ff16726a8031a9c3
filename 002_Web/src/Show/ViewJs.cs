/*
 * Emits JavaScript that sets the page title and writes one approved Web_Show item: subject,
 * optional source and author, date, view count and body. The id comes from the query string or
 * from the referrer's id. When the referrer has no id, the newest item of the referrer's kind is
 * used. After the item is written, Lib.MyView is called with the id and the current user name.
 */
using System;
using System.IO.Compression;
using System.Web;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

namespace Web.Show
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
                NameValueCollection arr = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = arr["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // A missing kind becomes "", so LIKE '%' matches every kind. The ordering
                    // matches the lists, so this picks the item the list shows first.
                    id = Lib.GetField("Web_Show", "TOP 1 Id", "Kind LIKE '" + (arr["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    DataRow dr = Lib.GetFields("Web_Show", "Subject,Body,Source,Author,CONVERT (nvarchar(10), SendTime, 120) AS SendTime,ViewAmount", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    // A null row, meaning the id was not found or not approved, writes nothing.
                    if (dr != null)
                    {
                        // Body is inserted as markup. Its single quotes become double quotes and
                        // CRLF pairs are removed so it fits inside the one single-quoted literal.
                        // Source and author are each omitted with their label when empty.
                        context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(dr["Subject"].ToString()) + "';document.write('<p><div class=subject>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString())) + "</div><hr/><div align=center>" + (!string.IsNullOrEmpty(dr["Source"].ToString()) ? "来源：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Source"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;" : "") + (!string.IsNullOrEmpty(dr["Author"].ToString()) ? "作者：" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Author"].ToString())) + "&nbsp;&nbsp;&nbsp;&nbsp;" : "") + "日期：" + dr["SendTime"] + "&nbsp;&nbsp;&nbsp;&nbsp;浏览量：" + dr["ViewAmount"] + "</div></p>" + dr["Body"].ToString().Replace("'", "\"").Replace("\r\n", "") + "');");
                        // int.Parse throws for a non-numeric id. That is caught below, after the
                        // item has already been written.
                        Lib.MyView("Web_Show", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception e)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Show.ViewJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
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
