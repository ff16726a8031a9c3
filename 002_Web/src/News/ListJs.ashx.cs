/*
 * Emits JavaScript that lists Web_News items with Censor = 1 in a kind prefix, in one of two modes
 * chosen by page. With page 0 it writes the top amount items as a list of links. Otherwise it
 * writes the kind's name, one page of amount items numbered with ROW_NUMBER, and a pager whose
 * first, previous, next and last links rewrite the page parameter of the referring URL. Kind and
 * page are read from the query string or from the including page's referrer query, so the list
 * follows the URL of the host page.
 */
using System;
using System.Web;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Web.News
{
    public class ListJs : IHttpHandler
    {
        /// <summary>
        /// These defaults apply unless overridden; a fresh instance per request keeps page at 0
        /// unless a value is given.
        /// </summary>
        public string kind = "";
        public int amount = 30, length = 19;
        public string url = "View.aspx";
        public string target = "_blank";
        public int page;
        public void ProcessRequest(HttpContext context)
        {
            // The referrer query is parsed once here and reused for kind, page and the pager
            // links.
            NameValueCollection nvc = null;
            if (context.Request.UrlReferrer != null)
            {
                nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (nvc != null && nvc["kind"] != null)
            {
                kind = nvc["kind"];
            }
            if (!String.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["page"] != null) { page = Convert.ToInt32(context.Request.QueryString["page"]); }
                // A page in the referrer is applied after the query-string page, so the referrer's
                // value takes precedence whenever it is present.
                if (nvc != null && nvc["page"] != null) { page = Int32.Parse(nvc["page"]); }
                if (context.Request.QueryString["amount"] != null) { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                if (context.Request.QueryString["length"] != null) { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                if (context.Request.QueryString["url"] != null) { url = context.Request.QueryString["url"].ToString(); }
                if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }
                string kindSql = kind.Replace("'", "''");
                // Page 0, the default when neither source gives a page, selects the unpaged
                // top-list mode.
                if (page == 0)
                {
                    StringBuilder topHtml = new StringBuilder("<ul>"), topURL = new StringBuilder();
                    DataTable topRow = Lib.GetTable("Web_News", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Censor = 1 AND Kind LIKE '" + kindSql + "%' Order By OrderNo,Id Desc");
                    for (int i = 0; i < topRow.Rows.Count; i++)
                    {
                        // The builder is reused for each row, so it is cleared before each link is
                        // built.
                        topURL.Clear();
                        if (!String.IsNullOrEmpty(topRow.Rows[i]["Url"].ToString()))
                        {
                            topURL.Append(topRow.Rows[i]["Url"].ToString());
                        }
                        else
                        {
                            // Links are built the same way as in the thumbnail strip: News/ plus
                            // Team or the url setting, then kind and id, with a root virtual path
                            // contributing nothing.
                            topURL.Append(((HttpRuntime.AppDomainAppVirtualPath == "/") ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/News/" + (string.IsNullOrEmpty(topRow.Rows[i]["Team"].ToString()) ? url : topRow.Rows[i]["Team"].ToString()) + "?kind=" + topRow.Rows[i]["kind"].ToString() + "&id=" + topRow.Rows[i]["Id"].ToString());
                        }
                        topHtml.Append("<li><a href=\"" + EncodeAttribute(topURL.ToString()) + "\" title=\"" + EncodeAttribute(topRow.Rows[i]["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + EncodeAttribute(topRow.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    topHtml.Append("</ul>");
                    context.Response.Write("document.write('" + topHtml + "');");
                }
                else
                {
                    context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + EncodeAttribute(Lib.GetField("Web_NewsKind", "Name", "Censor = 1 AND Code = '" + kindSql + "'")) + "</div>');");
                    // For example, 45 items with amount 30 give ceil(1.5) = 2 pages; zero items
                    // give 0 pages.
                    int totalInt = Convert.ToInt32(Lib.GetField("Web_News", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kindSql + "%'")),
                        totalPageInt = Convert.ToInt32(Math.Ceiling((double)totalInt / amount));
                    // A page past the end is reset to 1; with zero items totalPageInt is 0, so any
                    // positive page becomes 1.
                    if (page > totalPageInt) page = 1;
                    SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                    // The query windows rows by RowId; for example, page 2 with amount 30 selects
                    // RowId 31 through 60.
                    string tsqlField = "SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY OrderNo,Id DESC) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_News WHERE Censor = 1 AND Kind LIKE '" + kindSql + "%') AS dt WHERE dt.RowId > " + amount * (page - 1) + " AND dt.RowId <= " + amount * page;
                    SqlCommand sqlComm = new SqlCommand(tsqlField, sqlConn);
                    try
                    {
                        if (sqlConn.State != System.Data.ConnectionState.Open) { sqlConn.Open(); }
                        SqlDataReader rowNews = sqlComm.ExecuteReader();
                        string newsSymbol, newsUrl;
                        while (rowNews.Read())
                        {
                            newsSymbol = "";
                            if (context.Request.UrlReferrer != null)
                            {
                                // This carries the referrer's page parameter onto each generated
                                // item link, turning a leading ? into &. For example, a referrer
                                // ending in ?page=3 makes item links end in &page=3. Without a
                                // page parameter, it adds nothing.
                                newsSymbol = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), @"(\?|&)page=([^&]*)").Value, @"^\?", "&");
                            }
                            newsUrl = rowNews["Url"].ToString();
                            if (string.IsNullOrEmpty(newsUrl)) { newsUrl = ((HttpRuntime.AppDomainAppVirtualPath == "/") ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/News/" + (string.IsNullOrEmpty(rowNews["Team"].ToString()) ? url : rowNews["Team"].ToString()) + "?kind=" + rowNews["kind"].ToString() + "&id=" + rowNews["Id"].ToString() + newsSymbol; }
                            context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + EncodeAttribute(newsUrl) + "\" title=\"" + EncodeAttribute(rowNews["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + EncodeAttribute(rowNews["Title"].ToString()) + "</a><br>');");
                        }
                        // The pager base must contain a page= parameter for the later Regex
                        // replacements to work. An empty referrer query gets ?page=, a query
                        // without page gets &page=, and no referrer leaves just ?page=. For
                        // example, .../List.aspx?kind=k becomes .../List.aspx?kind=k&page=, and
                        // the next link from page 2 ends in page=3.
                        string urlStr = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : "?page=";
                        if (nvc != null)
                        {
                            if (nvc.Count == 0)
                            {
                                urlStr = urlStr + "?page=";
                            }
                            else if (nvc["page"] == null)
                            {
                                urlStr = urlStr + "&page=";
                            }
                        }
                        context.Response.Write("document.write('<hr/><div align=center>');");
                        // On the first page the first and previous glyphs are written as gray text
                        // instead of links.
                        if (page <= 1)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            // The pattern replaces the value after every page= in urlStr up to the
                            // next &.
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(urlStr, @"page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(urlStr, @"page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }
                        // This writes the total item count, the current page and the number of
                        // pages.
                        context.Response.Write("document.write('" + totalInt + "条 第" + page + "页/共" + totalPageInt + "页');");
                        context.Response.Write("document.write(' ');");
                        // On the last page the next and last glyphs are gray text; with zero items
                        // both ends of the pager are gray.
                        if (page >= totalPageInt)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(urlStr, @"page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(urlStr, @"page=([^&]*)", "page=" + totalPageInt)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                        }
                        context.Response.Write("document.write('</div>');");
                    }
                    catch (Exception ex)
                    {
                        // Single quotes in the exception message and source are doubled before the
                        // text is passed to the log.
                        Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ListJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                        context.Server.ClearError();
                    }
                    finally
                    {
                        sqlComm.Dispose();
                        sqlConn.Close(); sqlConn.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// The value is HTML-attribute-encoded first and then JavaScript-string-encoded, so it
        /// survives both the double-quoted attribute and the single-quoted document.write literal.
        /// </summary>
        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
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
