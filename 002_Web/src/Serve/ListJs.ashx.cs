/*
 * Emits JavaScript that document.write()s a list of approved (Censor = 1) Web_Serve entries whose
 * Kind starts with a given code, for pages that embed it with a script tag. Settings come from the
 * query string, and kind and page can also come from the referring page's query string. With page
 * 0 it writes a plain <ul> of the first amount rows. Otherwise it writes a heading from
 * Web_ServeKind, one page of rows selected with ROW_NUMBER, and a pager whose links rewrite the
 * referrer's page parameter. Row text and link values are HTML-encoded and then
 * JavaScript-string-encoded so they fit inside single-quoted document.write calls.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Web.Serve
{
    public class ListJs : IHttpHandler
    {
        /// <summary>
        /// Per-request settings with defaults: amount is rows per page, length is how many Subject
        /// characters are kept as Title, url is the page under /Serve/ used when a row has no Team,
        /// and target is the link target. IsReusable is false, so each request gets a new instance
        /// with fresh defaults.
        /// </summary>
        public string kind = "";
        public int page;
        public int amount = 30;
        public int length = 19;
        public string url = "View.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            NameValueCollection referrerQuery = null;
            // The referrer query is parsed once and reused both for fallback values and for
            // building the pager links.
            if (context.Request.UrlReferrer != null)
            {
                referrerQuery = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }
            // The handler's own kind takes precedence; the referrer's kind is only a fallback.
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (referrerQuery != null && referrerQuery["kind"] != null)
            {
                kind = referrerQuery["kind"];
            }
            // If neither source supplies a kind, nothing is written.
            if (string.IsNullOrEmpty(kind))
            {
                return;
            }

            if (context.Request.QueryString["page"] != null)
            {
                page = Convert.ToInt32(context.Request.QueryString["page"]);
            }
            // This is checked after the query string, so a page in the referrer's URL overrides
            // one passed to the handler. Pager links below point at the referring page with a new
            // page value, so this is how a clicked page number reaches the handler.
            if (referrerQuery != null && referrerQuery["page"] != null)
            {
                page = int.Parse(referrerQuery["page"]);
            }
            if (context.Request.QueryString["amount"] != null)
            {
                amount = Convert.ToInt32(context.Request.QueryString["amount"]);
            }
            if (context.Request.QueryString["length"] != null)
            {
                length = Convert.ToInt32(context.Request.QueryString["length"]);
            }
            if (context.Request.QueryString["url"] != null)
            {
                url = context.Request.QueryString["url"].ToString();
            }
            if (context.Request.QueryString["target"] != null)
            {
                target = context.Request.QueryString["target"].ToString();
            }

            // Quotes are doubled for the raw filter text passed to Lib.GetTable and Lib.GetField;
            // the paged query below binds the unescaped kind as @kind instead.
            string safeKind = kind.Replace("'", "''");
            // At the site root the application path is empty, so links do not start with //. For
            // an app at /Web, links become /Web/Serve/....
            string appPath = HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath;

            // page stays 0 when neither source supplies one, which gives a plain top-N list with
            // no heading or pager.
            if (page == 0)
            {
                StringBuilder html = new StringBuilder("<ul>");
                StringBuilder link = new StringBuilder();
                // amount and length are ints, so concatenation yields text such as TOP 30 ...
                // LEFT(Subject,19).
                DataTable table = Lib.GetTable("Web_Serve", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Censor = 1 AND Kind LIKE '" + safeKind + "%' Order By OrderNo,Id Desc");
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    link.Clear();
                    // A stored Url overrides the generated link. Otherwise the link targets the
                    // row's Team page, or url when Team is empty, for example
                    // /Serve/View.aspx?kind=01&id=7.
                    if (!string.IsNullOrEmpty(row["Url"].ToString()))
                    {
                        link.Append(row["Url"].ToString());
                    }
                    else
                    {
                        link.Append(appPath + "/Serve/" + (string.IsNullOrEmpty(row["Team"].ToString()) ? url : row["Team"].ToString()) + "?kind=" + row["kind"].ToString() + "&id=" + row["Id"].ToString());
                    }
                    html.Append("<li><a href=\"" + EncodeAttribute(link.ToString()) + "\" title=\"" + EncodeAttribute(row["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + EncodeAttribute(row["Title"].ToString()) + "</a></li>");
                }
                html.Append("</ul>");
                // The whole list goes out as one document.write call; each part was already
                // escaped for a single-quoted JS string.
                context.Response.Write("document.write('" + html + "');");
                return;
            }

            context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Lib.GetField("Web_ServeKind", "Name", "Censor = 1 AND Code = '" + safeKind + "'"))) + "</div>');");
            int total = Convert.ToInt32(Lib.GetField("Web_Serve", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + safeKind + "%'"));
            // Ceiling division: 61 rows with amount 30 gives 3 pages, and zero rows gives 0 pages.
            int pageCount = Convert.ToInt32(Math.Ceiling((double)total / (double)amount));
            // A page past the end falls back to page 1; when there are 0 pages, any positive page
            // does so.
            if (page > pageCount)
            {
                page = 1;
            }

            SqlConnection connection = new SqlConnection(Lib.ConnWeb);
            // ROW_NUMBER uses the same order as the page-0 list, and the window keeps rows with
            // amount*(page-1) < RowId <= amount*page. Page 2 with amount 30 selects rows 31 to 60.
            SqlCommand command = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY OrderNo,Id DESC) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Serve WHERE Censor = 1 AND Kind LIKE @kind + '%') AS dt WHERE dt.RowId > " + amount * (page - 1) + " AND dt.RowId <= " + amount * page, connection);
            command.Parameters.AddWithValue("@kind", kind);
            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    string pageParam = "";
                    if (context.Request.UrlReferrer != null)
                    {
                        // Captures ?page=N or &page=N from the referrer and turns a leading ? into
                        // &, so the result can follow &id=; for example, ...?page=3 becomes
                        // &page=3.
                        pageParam = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), "(\\?|&)page=([^&]*)").Value, "^\\?", "&");
                    }
                    string link = reader["Url"].ToString();
                    if (string.IsNullOrEmpty(link))
                    {
                        link = appPath + "/Serve/" + (string.IsNullOrEmpty(reader["Team"].ToString()) ? url : reader["Team"].ToString()) + "?kind=" + reader["kind"].ToString() + "&id=" + reader["Id"].ToString() + pageParam;
                    }
                    context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + EncodeAttribute(link) + "\" title=\"" + EncodeAttribute(reader["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + EncodeAttribute(reader["Title"].ToString()) + "</a><br>');");
                }

                // Without a referrer, the pager base is the bare relative link ?page=.
                string pagerUrl = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : "?page=";
                if (referrerQuery != null)
                {
                    // A referrer with no query needs ?page=, and one with a query but no page
                    // needs &page=. A referrer that already has page is used as is, and the regex
                    // replacements below swap its value.
                    if (referrerQuery.Count == 0)
                    {
                        pagerUrl += "?page=";
                    }
                    else if (referrerQuery["page"] == null)
                    {
                        pagerUrl += "&page=";
                    }
                }

                context.Response.Write("document.write('<hr/><div align=center>');");
                // On the first page, the two leading pager glyphs are grey spans with no link.
                if (page <= 1)
                {
                    context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                    context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                }
                else
                {
                    context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(pagerUrl, "page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                    context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(pagerUrl, "page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                }
                // Count and position text, for example 61 rows, page 2 of 3.
                context.Response.Write("document.write('" + total + "条 第" + page + "页/共" + pageCount + "页');");
                context.Response.Write("document.write(' ');");
                // page >= pageCount also covers an empty result (pageCount 0), which leaves the
                // trailing glyphs unlinked.
                if (page >= pageCount)
                {
                    context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                    context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                }
                else
                {
                    context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(pagerUrl, "page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                    context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(pagerUrl, "page=([^&]*)", "page=" + pageCount)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                }
                context.Response.Write("document.write('</div>');");
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ListJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                command.Dispose();
                connection.Close();
                connection.Dispose();
            }
        }

        /// <summary>
        /// HTML-attribute-encodes first, then escapes the result for a JavaScript string literal,
        /// to match the single-quoted document.write wrappers.
        /// </summary>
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
