/*
 * Answers with JavaScript that writes a boxed section: a header with a more link to the category's
 * View.aspx and its name, then a list of the newest published Web_Base records under the kind
 * prefix. Unlike the other handlers, it reads kind only from its own query string. Each piece is
 * HTML-encoded first, and then the whole box is JavaScript-escaped at once. A non-zero width puts
 * each record's send date in front of its link.
 */
using System;
using System.Text;
using System.Web;
using System.Data;

namespace Web.Base
{
    /// <summary>
    /// SectJs 的摘要说明
    /// </summary>
    public class SectJs : IHttpHandler
    {
        /// <summary>
        /// name is shown in the header; when it is empty, the Web_BaseKind name for the exact code
        /// replaces it.
        /// </summary>
        public string kind = "", name = "";
        public int amount = 30;
        public int length = 19;
        /// <summary>
        /// Serves only as a switch: 0 hides dates, and any other value shows them.
        /// </summary>
        public int width;
        /// <summary>
        /// Page under /Base/ used when a record has neither Url nor Team.
        /// </summary>
        public string url = "View.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            #region "初始化参数"

            // No referrer fallback: without kind in the query, nothing is written.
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
                    // A supplied name is HTML-encoded before it goes into the header markup.
                    name = HttpUtility.HtmlEncode(context.Request.QueryString["name"]);
                }

                // Also covers a name parameter that is present but empty.
                if (string.IsNullOrEmpty(name))
                {
                    name = Lib.GetField("Web_BaseKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'");
                }

                // The more link carries kind, attribute-encoded; Ref is a buffer reused for each
                // record's link.
                StringBuilder BD = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/View.aspx?kind=" + HttpUtility.HtmlAttributeEncode(kind) + "\" target=\"_blank\">&nbsp;</a></div>" + name + "</div><ul class=\"box-body\">"), Ref = new StringBuilder();
                // CONVERT style 120 cut to varchar(10) keeps only the year-month-day part of
                // SendTime.
                DataTable dt = Lib.GetTable("Web_Base", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Emptied before each row, because the buffer is shared.
                    Ref.Clear();
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                    {
                        Ref.Append(dt.Rows[i]["Url"].ToString());
                    }
                    else
                    {
                        // Without a Url, the link goes to /Base/ plus the Team page, or url when
                        // Team is empty, followed by kind and id.
                        Ref.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/" +

                            (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? url : dt.Rows[i]["Team"].ToString())
                             + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString());
                    }

                    // width 0 gives plain items; any other width adds the date span.
                    if (width == 0)
                    {
                        BD.Append("<li><a href=\"" + HttpUtility.HtmlAttributeEncode(Ref.ToString()) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">" + HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    else
                    {
                        BD.Append("<li><span class=\"box-date\">" + dt.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + HttpUtility.HtmlAttributeEncode(Ref.ToString()) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">" + HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                }
                BD.Append("</ul></div>");
                // The whole box is JavaScript-escaped once here, which is why the pieces above are
                // only HTML-encoded.
                context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(BD.ToString()) + "');");
            }
            #endregion
        }

        /// <summary>
        /// Each request needs its own instance, since the fields hold that request's parameters.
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
