/*
 * Serves a JavaScript snippet that, when loaded by a script tag, writes a news box for one kind.
 * The box has a header that links to the kind's list, followed by a list of up to amount approved
 * Web_News items. Query string values override the field defaults, the kind's display name is
 * looked up when none is given, and then each row becomes one list item. All HTML goes out in a
 * single document.write call, so any text placed inside its single-quoted literal is
 * JavaScript-string encoded. Nothing is written when kind is missing or empty.
 */
using System;
using System.IO.Compression;
using System.Text;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.News
{
    public class SectJs : IHttpHandler
    {
        /// <summary>
        /// These fields hold per-request settings. IsReusable returns false, so each request gets a
        /// fresh instance and values overridden by one request do not carry into the next.
        /// </summary>
        public string kind = "";
        public string name = "";
        public int amount = 30;
        /// <summary>
        /// Number of leading characters of Subject kept as the visible Title through LEFT. The full
        /// Subject still goes into the title attribute.
        /// </summary>
        public int length = 19;
        /// <summary>
        /// Only zero versus non-zero matters. Any non-zero value adds a date span before each link,
        /// and the default of 0 leaves it out.
        /// </summary>
        public int width;
        public string url = "View.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }

            if (!string.IsNullOrEmpty(kind))
            {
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
                // Falls back to the Web_NewsKind name whose Code equals kind exactly. Single
                // quotes are doubled so the value stays inside the SQL string literal.
                if (string.IsNullOrEmpty(name))
                {
                    name = Lib.GetField("Web_NewsKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'");
                }

                // An application at the site root has virtual path "/", which becomes empty so the
                // result is not "//News". An application at "/site" gives
                // "/site/News/View.aspx?kind=…". The name is HTML-encoded and then
                // JavaScript-encoded because it sits inside the document.write literal.
                StringBuilder sb = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/News/View.aspx?kind=" + AttrEncode(kind) + "\" target=\"_blank\">&nbsp;</a></div>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(name)) + "</div><ul class=\"box-body\">");
                StringBuilder sb1 = new StringBuilder();
                // Kind LIKE kind + '%' also takes sub-kinds whose code starts with kind. FileSize
                // adds the ten size columns so one test can show whether any file is attached.
                // Style 120 trimmed to varchar(10) keeps only the yyyy-mm-dd part of SendTime.
                DataTable dt = Lib.GetTable("Web_News", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime,(File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size) AS FileSize", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // One builder is reused for every row's link, so it must be emptied first.
                    sb1.Clear();
                    // A stored Url wins. Otherwise the link is /News/ plus the Team page, or the
                    // url field, plus kind and id. For example, Team empty, url "View.aspx", kind
                    // "01" and Id 5 at the root give "/News/View.aspx?kind=01&id=5".
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                    {
                        sb1.Append(dt.Rows[i]["Url"].ToString());
                    }
                    else
                    {
                        sb1.Append((System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/News/" + (!string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? dt.Rows[i]["Team"].ToString() : url) + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString());
                    }
                    if (width == 0)
                    {
                        // The marker span is added only when the summed FileSize is non-zero.
                        sb.Append("<li>" + (Convert.ToInt32(dt.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<a href=\"" + AttrEncode(sb1.ToString()) + "\" title=\"" + AttrEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + AttrEncode(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                    else
                    {
                        sb.Append("<li>" + (Convert.ToInt32(dt.Rows[i]["FileSize"]) == 0 ? "" : "<span style=\"color:red\">[图]</span>") + "<span class=\"box-date\">" + dt.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + AttrEncode(sb1.ToString()) + "\" title=\"" + AttrEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + AttrEncode(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                }
                sb.Append("</ul></div>");
                // The response body is this one statement, and it writes the whole box where the
                // script tag stands.
                context.Response.Write("document.write('" + sb + "');");
            }
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// The value is HTML-attribute encoded so quotes cannot end the attribute. The result is
        /// then JavaScript-string encoded so it can sit inside the single-quoted document.write
        /// literal.
        /// </summary>
        private static string AttrEncode(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
