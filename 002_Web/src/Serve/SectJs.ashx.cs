/*
 * Writes one document.write() call holding a boxed section. The box has a heading with a "more"
 * link to /Serve/View.aspx for the kind, then a <ul> of the top amount approved Web_Serve rows
 * whose Kind starts with kind. Only the handler's own query string is read; there is no referrer
 * fallback. The heading text is the name parameter or, when that is absent or empty, the Name
 * looked up in Web_ServeKind. A nonzero width switches each item to a layout that also shows the
 * row's date, and data comes through Lib helpers without a try/catch here.
 */
using System.Data;
using System.Text;
using System.Web;

namespace Web.Serve
{
    public class SectJs : IHttpHandler
    {
        /// <summary>
        /// Per-request settings with defaults; width 0 means the layout without dates.
        /// </summary>
        public string kind = "";
        public string name = "";
        public int amount = 30;
        public int length = 19;
        public int width;
        public string url = "View.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            // Without a kind, nothing is written.
            if (string.IsNullOrEmpty(kind))
            {
                return;
            }

            if (context.Request.QueryString["amount"] != null)
            {
                amount = System.Convert.ToInt32(context.Request.QueryString["amount"]);
            }
            if (context.Request.QueryString["length"] != null)
            {
                length = System.Convert.ToInt32(context.Request.QueryString["length"]);
            }
            if (context.Request.QueryString["width"] != null)
            {
                width = System.Convert.ToInt32(context.Request.QueryString["width"]);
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

            // This quote-doubled copy is used only in the raw filter strings for Lib.GetField and
            // Lib.GetTable; the "more" link uses the kind as passed.
            string safeKind = kind.Replace("'", "''");
            if (string.IsNullOrEmpty(name))
            {
                name = Lib.GetField("Web_ServeKind", "Name", "Censor = 1 AND Code = '" + safeKind + "'");
            }

            string appPath = HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath;
            StringBuilder html = new StringBuilder("<div class=\"box\"><div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div><div class=\"box-more\"><a href=\"" + EncodeAttribute(appPath + "/Serve/View.aspx?kind=" + kind) + "\" target=\"_blank\">&nbsp;</a></div>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(name)) + "</div><ul class=\"box-body\">");
            StringBuilder link = new StringBuilder();
            // CONVERT style 120 produces yyyy-mm-dd hh:mi:ss, and varchar(10) cuts it down to the
            // yyyy-mm-dd date.
            DataTable table = Lib.GetTable("Web_Serve", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url,CONVERT(varchar(10),SendTime,120) AS SendTime", "Censor = 1 AND Kind LIKE '" + safeKind + "%' Order By OrderNo,Id Desc");
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                link.Clear();
                // A stored Url overrides the generated link. Otherwise the link uses Team, or url
                // when Team is empty, under /Serve/.
                if (!string.IsNullOrEmpty(row["Url"].ToString()))
                {
                    link.Append(row["Url"].ToString());
                }
                else
                {
                    link.Append(appPath + "/Serve/" + (string.IsNullOrEmpty(row["Team"].ToString()) ? url : row["Team"].ToString()) + "?kind=" + row["kind"].ToString() + "&id=" + row["Id"].ToString());
                }
                // width acts only as a switch here; its value never appears in the markup.
                if (width == 0)
                {
                    html.Append("<li><a href=\"" + EncodeAttribute(link.ToString()) + "\" title=\"" + EncodeAttribute(row["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(row["Title"].ToString())) + "</a></li>");
                }
                else
                {
                    // SendTime is inserted without encoding; it is the fixed-format date string
                    // produced by the query.
                    html.Append("<li><span class=\"box-date\">" + row["SendTime"].ToString() + "</span><a href=\"" + EncodeAttribute(link.ToString()) + "\" title=\"" + EncodeAttribute(row["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(row["Title"].ToString())) + "</a></li>");
                }
            }
            html.Append("</ul></div>");
            // The finished box is written as one call, with every piece escaped for a
            // single-quoted JS string.
            context.Response.Write("document.write('" + html + "');");
        }

        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
