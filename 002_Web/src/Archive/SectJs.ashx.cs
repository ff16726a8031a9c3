/*
 * Writes one titled box of a category's newest articles as a single JavaScript document.write. The
 * category must come from the handler's own query string; there is no referrer fallback. The
 * heading is the name parameter or, without it, the category's stored name, and the box links to
 * view.aspx for that category. Each article line gets a picture marker when its files have any
 * size and, if width is set, its send date. There is no error handling here, so database or
 * conversion errors propagate to ASP.NET.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Data;

namespace Web.Archive
{
    /// <summary>文章区块输出静态化</summary>
    public class SectJs : IHttpHandler
    {
        public string kind = "";       // 文章分类
        public string name = "";       // 名称
        public int amount = 30;        // 文章条数
        public int length = 19;        // 截断长度
        /// <summary>
        /// Only compared with zero: any non-zero width adds the date span, and the number itself is
        /// never written.
        /// </summary>
        public int width = 0;          // 日期标题并列宽度
        public string url = "View.aspx"; // 文章地址
        public string target = "_blank"; // 打开链接的目标

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
                kind = context.Request.QueryString["kind"];

            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                if (context.Request.QueryString["length"] != null)
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                if (context.Request.QueryString["width"] != null)
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                if (context.Request.QueryString["url"] != null)
                    url = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(context.Request.QueryString["url"].ToString()));
                if (context.Request.QueryString["target"] != null)
                    target = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(context.Request.QueryString["target"].ToString()));
                if (context.Request.QueryString["name"] != null)
                    name = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(context.Request.QueryString["name"]));

                if (string.IsNullOrEmpty(name))
                    name = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Lib.GetField("Web_ArchiveKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'")));

                // The kind is encoded the same way as the other attribute values before it goes
                // into the heading link.
                StringBuilder strResult = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath)
                    + "/Archive/View.aspx?kind=" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(kind)) + "\" target=\"_blank\">&nbsp;</a></div>" + name + "</div><ul class=\"box-body\">");
                StringBuilder strLink = new StringBuilder();
                // SendTime is converted with style 120 into varchar(10), keeping the yyyy-mm-dd
                // part; FileSize sums the ten file size columns for the marker test.
                DataTable dtRssTemp = Lib.GetTable("Web_Archive", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length
                                                              + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime"
                                                              + ",(File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size) AS FileSize"
                                                              , "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                for (int i = 0; i < dtRssTemp.Rows.Count; i++)
                {
                    strLink.Clear();
                    // A stored Url is used as is; otherwise Team picks the page, falling back to
                    // url, and kind and id are appended.
                    if (!string.IsNullOrEmpty(dtRssTemp.Rows[i]["Url"].ToString()))// 如果有外部地址
                        strLink.Append(dtRssTemp.Rows[i]["Url"].ToString());
                    else
                        strLink.Append((System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + (string.IsNullOrEmpty(dtRssTemp.Rows[i]["Team"].ToString()) ? url : dtRssTemp.Rows[i]["Team"].ToString()) + "?kind=" + dtRssTemp.Rows[i]["kind"].ToString() + "&id=" + dtRssTemp.Rows[i]["Id"].ToString());
                    // A non-zero FileSize prefixes the red [图] marker in both layouts.
                    if (width == 0)
                        strResult.Append("<li>" + (Convert.ToInt32(dtRssTemp.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>")
                            + "<a href=\"" + strLink + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dtRssTemp.Rows[i]["Subject"].ToString())) + "\" target=\"" + target + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dtRssTemp.Rows[i]["Title"].ToString())) + "</a></li>");
                    else
                        strResult.Append("<li>" + (Convert.ToInt32(dtRssTemp.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<span class=\"box-date\">" + dtRssTemp.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + strLink + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dtRssTemp.Rows[i]["Subject"].ToString())) + "\" target=\"" + target + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dtRssTemp.Rows[i]["Title"].ToString())) + "</a></li>");
                }
                strResult.Append("</ul></div>");
                // Everything is emitted in one single-quoted document.write call, so the generated
                // markup uses double quotes throughout.
                context.Response.Write("document.write('" + strResult + "');");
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
