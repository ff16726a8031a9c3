/*
 * Writes one document.write statement carrying a boxed list of the newest approved Web_Show
 * articles whose Kind starts with the requested code. The box header shows a name, taken from the
 * query or else from the Web_ShowKind row with exactly that code. The header also carries a more
 * link to /Show/View.aspx for the kind. Each item links to the article's own Url or to a viewer
 * under /Show, and a nonzero width adds the send date before each title.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

namespace Web.Show
{
    /// <summary>
    /// Handler 文件间栏目内容数据请求
    /// </summary>
    public class SectJs : IHttpHandler
    {
        #region 类属性

        /// <summary>
        /// 文章类型代码
        /// </summary>
        public string kind = "";

        /// <summary>
        /// 栏目名称。
        /// </summary>
        public string name = "";

        /// <summary>
        /// 列表数量。
        /// </summary>
        public int amount = 30;

        /// <summary>
        /// 标题长度。
        /// </summary>
        public int length = 19;

        /// <summary>
        /// 栏目列表页URL 地址。Team + url 符合查看器格式。
        /// </summary>
        public string url = "View.aspx";

        /// <summary>
        /// 栏目列表页target 属性。
        /// </summary>
        public string target = "_blank";

        /// <summary>
        /// 栏目header宽度，0 表示不显示时间
        /// </summary>
        public int width = 0;
        #endregion
        public void ProcessRequest(HttpContext context)
        {
            // Here the kind comes only from the query, with no referrer fallback; without it
            // nothing is written.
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
                    this.url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    this.target = context.Request.QueryString["target"].ToString();
                }
                if (context.Request.QueryString["name"] != null)
                {
                    // A name from the query is HTML-encoded on intake, while a name read from
                    // Web_ShowKind is used as stored; both are then JavaScript-string encoded in
                    // the header.
                    this.name = HttpUtility.HtmlEncode(context.Request.QueryString["name"]);
                }
                // Kind is placed directly into the Lib queries with single quotes doubled. The
                // same escaped value serves both the exact-match name lookup and the prefix match
                // for articles.
                string kindSql = kind.Replace("'", "''");
                if (string.IsNullOrEmpty(name))
                {
                    name = Lib.GetField("Web_ShowKind", "Name", "Censor = 1 AND Code = '" + kindSql + "'");
                }

                StringBuilder sb = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/View.aspx?kind=" + HttpUtility.UrlEncode(kind) + "\" target=\"_blank\">&nbsp;</a></div>" + HttpUtility.JavaScriptStringEncode(name) + "</div><ul class=\"box-body\">");
                StringBuilder builderUrl = new StringBuilder();
                // Style 120 cut to varchar(10) keeps the yyyy-mm-dd part of SendTime.
                // LEFT(Subject, length) gives the shortened title, while the full Subject goes
                // into the tooltip.
                DataTable table = Lib.GetTable("Web_Show", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime", "Censor = 1 AND Kind LIKE '" + kindSql + "%' Order By OrderNo,Id Desc");
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    // The builder is reused for every row, so it is cleared before each link is
                    // assembled.
                    builderUrl.Clear();
                    if (!string.IsNullOrEmpty(table.Rows[i]["Url"].ToString()))
                    {
                        builderUrl.Append(table.Rows[i]["Url"].ToString());
                    }
                    else
                    {
                        // Without a stored Url, the link goes to /Show/ plus the row's Team page,
                        // or plus the url parameter when Team is empty, with the row's kind and id
                        // appended.
                        builderUrl.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/" + (string.IsNullOrEmpty(table.Rows[i]["Team"].ToString()) ? url : table.Rows[i]["Team"].ToString()) + "?kind=" + table.Rows[i]["kind"].ToString() + "&id=" + table.Rows[i]["Id"].ToString());
                    }
                    // width works only as a switch here: zero lists titles alone, and any other
                    // value puts the date span before each title.
                    if (width == 0)
                    {
                        sb.Append("<li><a href=\"" + EncodeAttribute(builderUrl.ToString()) + "\" title=\"" + EncodeAttribute(table.Rows[i]["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(table.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                    else
                    {
                        sb.Append("<li><span class=\"box-date\">" + table.Rows[i]["SendTime"].ToString() + "</span><a href=\"" + EncodeAttribute(builderUrl.ToString()) + "\" title=\"" + EncodeAttribute(table.Rows[i]["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(table.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                }
                sb.Append("</ul></div>");
                // The whole box goes out in one single-quoted document.write, which is why the
                // names, titles and URLs above are JavaScript-string encoded.
                context.Response.Write("document.write('" + sb + "');");
            }
        }

        /// <summary>
        /// Applies attribute encoding first and JavaScript-string encoding second, matching the two
        /// layers each value sits in.
        /// </summary>
        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        /// <summary>
        /// Returning false stops ASP.NET from sharing an instance, since each request writes its
        /// parameters into the instance fields.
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
