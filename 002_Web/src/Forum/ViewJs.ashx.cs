/*
 * Serves a JavaScript snippet that sets the document title and writes one forum article, its
 * metadata line and its reply text into the calling page. The article id comes from the script's
 * query string, else from the referrer's id, else from the first row of the referrer's kind prefix
 * in list order. After writing, it records a view through Lib.MyView; any failure is logged and
 * swallowed.
 */
using System;
using System.Web;

using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Forum
{
    public class ViewJs : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            String id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection reffer = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                // When the referrer has no id, the first article in the referrer's kind is shown.
                // A missing kind becomes an empty prefix, so LIKE '%' matches any approved
                // article.
                id = reffer["id"];
                if (string.IsNullOrEmpty(id))
                {
                    id = Lib.GetField("Web_Forum", "TOP 1 Id", "Kind LIKE '" + (reffer["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }

            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    // Because of the inner join, an article whose Kind has no matching category
                    // Code is not found and nothing is written.
                    DataRow dr = Lib.GetFields("Web_Forum INNER JOIN Web_ForumKind ON Web_Forum.Kind = Web_ForumKind.Code", "Web_Forum.Id,Web_Forum.Subject,Web_Forum.Body,Web_Forum.Comment,Web_Forum.AddresserText,Web_Forum.SendTime,Web_Forum.ViewAmount,Web_ForumKind.Name", "Web_Forum.Id = '" + id.Replace("'", "''") + "' AND Web_Forum.Censor = 1");
                    if (dr != null)
                    {
                        // Metadata fields and Body are HTML-encoded, and Body's apostrophes become
                        // double quotes and its CRLFs become br tags. Comment keeps its own
                        // markup, with only apostrophes and CRLFs replaced. The whole block is
                        // then JavaScript-string-encoded.
                        context.Response.Write("document.title = '" + HttpUtility.JavaScriptStringEncode(Convert.ToString(dr["Subject"])) + "';document.write('" + HttpUtility.JavaScriptStringEncode("<div class=title>编号：" + HttpUtility.HtmlEncode(Convert.ToString(dr["Id"])) + "　　提交人：" + HttpUtility.HtmlEncode(Convert.ToString(dr["AddresserText"])) + "　　日期：" + HttpUtility.HtmlEncode(Convert.ToString(dr["SendTime"])) + "　　浏览量：" + HttpUtility.HtmlEncode(Convert.ToString(dr["ViewAmount"])) + "　　类别：" + HttpUtility.HtmlEncode(Convert.ToString(dr["Name"])) + "</div><div class=subject>" + HttpUtility.HtmlEncode(Convert.ToString(dr["Subject"])) + "</div><div class=line2></div>" + HttpUtility.HtmlEncode(dr["Body"].ToString()).Replace("'", "\"").Replace("\r\n", "<br>") + "<div class=title>回复信息：</div>" + dr["Comment"].ToString().Replace("'", "\"").Replace("\r\n", "<br>")) + "');");
                        // int.Parse throws on a non-numeric id and the catch logs it; by that
                        // point the article has already been written.
                        Lib.MyView("Web_Forum", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Forum.ViewJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
