/*
 * Serves a JavaScript snippet that writes one boxed block of forum topics for a category into the
 * calling page. Settings come only from the script's own query string, with the public fields as
 * defaults. The heading is the name parameter or, when that is empty, the category's Name looked
 * up by exact Code. Rows are matched by Kind prefix, ordered by OrderNo and then newest Id, and
 * shown either as plain titles or with a date column depending on width.
 */
using System;
using System.Web;

using System.Data;
using System.Data.SqlClient;

namespace Web.Forum
{
    public class SectJs : IHttpHandler
    {
        public string kind = "";
        public string name = "";
        public int amount = 30;
        /// <summary>
        /// Any nonzero value adds the SendTime date span to each item; the number itself is not
        /// used for sizing in this handler.
        /// </summary>
        public int width = 0; //width=0为标题列表
        public int length = 19;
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
                if (string.IsNullOrEmpty(name))
                {
                    // The stored category name is looked up only when no name was passed.
                    name = Lib.GetField("Web_ForumKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'");
                }

                // The "more" link in the box head always goes to View.aspx for the category, while
                // item links use Team and url.
                System.Text.StringBuilder sb = new System.Text.StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + HttpUtility.HtmlAttributeEncode((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Forum/View.aspx?kind=" + kind) + "\" target=\"_blank\">&nbsp;</a></div>" + HttpUtility.HtmlEncode(name) + "</div><ul class=\"box-body\">");
                System.Text.StringBuilder href = new System.Text.StringBuilder();
                // SendTime is converted with SQL style 120 and cut to 10 characters, which leaves
                // the yyyy-mm-dd date part.
                DataTable dt = Lib.GetTable("Web_Forum", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + (length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime"), "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    href.Clear();
                    // Link choice matches ListJs: the row's Url, or else the Team page or url
                    // under /Forum/ with kind and id appended.
                    if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                    {
                        href.Append(dt.Rows[i]["Url"].ToString());
                    }
                    else
                    {
                        href.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Forum/" + (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? url : dt.Rows[i]["Team"].ToString()) + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString());
                    }

                    if (width == 0)
                    {
                        sb.Append("<li><a href=\"" + HttpUtility.HtmlAttributeEncode(href.ToString()) + "\"" + (" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">" + HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                    else
                    {
                        // Dated layout: the same anchor as the title-only branch, preceded by the
                        // box-date span.
                        sb.Append("<li><span class=\"box-date\">" + dt.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + HttpUtility.HtmlAttributeEncode(href.ToString()) + "\"" + (" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">" + HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                }
                sb.Append("</ul></div>");
                // The markup is built with HTML encoding and then JavaScript-string-encoded as a
                // whole for one document.write.
                context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(sb.ToString()) + "');");
            }
        }

        /// <summary>
        /// The per-request public fields need a fresh instance for each request.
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
