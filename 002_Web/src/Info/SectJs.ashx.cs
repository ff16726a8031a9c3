/*
 * Serves a JavaScript snippet that writes a boxed list of published Web_Info entries for one kind
 * into the page that includes it. ProcessRequest reads the kind and optional display settings from
 * the query string into the instance fields. It looks up the box heading when no name is given,
 * fetches the newest rows and builds the HTML in a StringBuilder. The finished markup goes out as
 * one document.write call, so this URL is meant to be loaded by a script tag. Nothing is written
 * when kind is missing or empty.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.Text;

namespace Web.Info
{
    /// <summary>
    /// class Info_SectJs
    /// </summary>
    public class SectJs : IHttpHandler
    {
        /// <summary>
        /// 分类
        /// </summary>
        public string kind = "";
        /// <summary>
        /// 名称
        /// </summary>
        public string name = "";
        /// <summary>
        /// 显示条数
        /// </summary>
        public int amount = 30;
        /// <summary>
        /// 字符数
        /// </summary>
        public int length = 19;
        /// <summary>
        /// 宽度
        /// </summary>
        public int width = 0;
        /// <summary>
        /// Url
        /// </summary>
        public string url = "View.aspx";
        /// <summary>
        /// 打开方式
        /// </summary>
        public string target = "_blank";

        /// <summary>
        /// ProcessRequest
        /// </summary>
        /// <param name="context">HttpContext</param>
        public void ProcessRequest(HttpContext context)
        {
            // The instance fields hold the defaults and are overwritten per request. IsReusable
            // returns false, so ASP.NET does not reuse this instance and one request's values
            // never carry into the next.
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                // amount, length and width go through Convert.ToInt32, so a value such as "abc"
                // throws FormatException, and nothing in this method catches it.
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["url"] != null)
                {
                    url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                if (context.Request.QueryString["name"] != null)
                {
                    name = context.Request.QueryString["name"];
                }
                // Doubles single quotes so the kind can sit inside the quoted SQL literals below;
                // for example a'b becomes a''b.
                string safeKind = kind.Replace("'", "''");
                // Without a name parameter, the heading is the Name column of the censored
                // Web_InfoKind row whose Code equals the kind.
                if (string.IsNullOrEmpty(name))
                {
                    name = Lib.GetField("Web_InfoKind", "Name", "Censor = 1 AND Code = '" + safeKind + "'");
                }
                // The root prefix is empty when the app runs at "/", giving
                // /Info/View.aspx?kind=...; under a virtual directory /site the link becomes
                // /site/Info/View.aspx?kind=....
                StringBuilder sb = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/View.aspx?kind=" + HttpUtility.UrlEncode(kind) + "\" target=\"_blank\">&nbsp;</a></div>"+HttpUtility.HtmlEncode(name)+"</div><ul class=\"box-body\">");
                StringBuilder sbTemp = new StringBuilder();
                // amount and length are integers spliced into the query, so the defaults ask for
                // TOP 30 and LEFT(Subject,19). LIKE with a trailing % matches the kind and every
                // Kind that starts with it, e.g. 0006 also matches 00060002. Style 120 cut to 10
                // characters gives yyyy-mm-dd.
                DataTable dtbl = Lib.GetTable("Web_Info", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime", "Censor = 1 AND Kind LIKE '" + safeKind + "%' Order By OrderNo,Id Desc");
                for (int i = 0; i < dtbl.Rows.Count; i++)
                {
                    // sbTemp is reused for each row's link, so it must be emptied first.
                    sbTemp.Clear();

                    // A row's own Url wins. Otherwise the link is built under /Info/ with the Team
                    // column as the page name, falling back to the url field, e.g.
                    // /Info/View.aspx?kind=0006&id=12.
                    if (!string.IsNullOrEmpty(dtbl.Rows[i]["Url"].ToString()))
                    {
                        sbTemp.Append(dtbl.Rows[i]["Url"].ToString());
                    }
                    else
                    {
                        sbTemp.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/" + (string.IsNullOrEmpty(dtbl.Rows[i]["Team"].ToString()) ? url : dtbl.Rows[i]["Team"].ToString()) + "?kind=" + dtbl.Rows[i]["kind"].ToString() + "&id=" + dtbl.Rows[i]["Id"].ToString());
                    }
                    // Attribute values and link text are HTML-encoded here, and the whole markup
                    // is JavaScript-escaped once at the end.
                    string href = HttpUtility.HtmlAttributeEncode(sbTemp.ToString());
                    string linkAttrs = "href=\"" + href + "\" title=\"" + HttpUtility.HtmlAttributeEncode(dtbl.Rows[i]["Subject"].ToString()) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\"";
                    // width only acts as a switch: 0 lists titles alone, and any other value adds
                    // a date span before each link.
                    if (width == 0)
                    {
                        sb.Append("<li><a " + linkAttrs + ">" + HttpUtility.HtmlEncode(dtbl.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    else
                    {
                        sb.Append("<li><span class=\"box-date\">" + HttpUtility.HtmlEncode(dtbl.Rows[i]["SendTime"].ToString()) + "</span><a " + linkAttrs + ">" + HttpUtility.HtmlEncode(dtbl.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                }
                sb.Append("</ul></div>");
                // JavaScriptStringEncode escapes quotes and line breaks so the whole HTML fits
                // inside the single-quoted document.write argument.
                context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(sb.ToString()) + "');");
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
