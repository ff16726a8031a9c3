/*
 * Serves a JavaScript snippet that writes a forum topic list into the calling page through
 * document.write calls. The category code and page number come from the script's query string or,
 * failing that, from the referring page's query, so a script tag can pick them up from its host
 * URL. With page 0 it writes one unordered list of the top rows; with a positive page it writes
 * the category name, one page of rows numbered by ROW_NUMBER, and first/previous/next/last links
 * made by rewriting the referrer's page parameter. The public fields hold defaults that
 * ProcessRequest overwrites, and IsReusable returning false keeps those values from carrying over
 * to the next request.
 */
using System;
using System.Web;

using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Forum
{
    public class ListJs : IHttpHandler
    {
        /// <summary>
        /// Category code prefix. Rows match when their Kind starts with it, so a parent code also
        /// lists its subcategories; an empty value means nothing is written.
        /// </summary>
        public string kind = "";
        /// <summary>
        /// 0 selects the single-list mode; a positive value selects paged mode.
        /// </summary>
        public int page = 0;
        /// <summary>
        /// Rows per list or per page, and also the divisor for the page count.
        /// </summary>
        public int amount = 30;
        /// <summary>
        /// Number of Subject characters kept in the displayed Title through SQL LEFT.
        /// </summary>
        public int length = 19;
        /// <summary>
        /// Page used in generated links when a row has neither its own Url nor a Team value.
        /// </summary>
        public string url = "View.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            // Parsed query of the referring page, or null when the request has no Referer header;
            // it is the fallback source for kind and page.
            NameValueCollection reffer = null;
            if (context.Request.UrlReferrer != null)
            {
                reffer = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }

            // The script's own kind parameter takes precedence over the referrer's.
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (reffer != null && reffer["kind"] != null)
            {
                kind = reffer["kind"];
            }

            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["page"] != null)
                {
                    // Convert.ToInt32 throws FormatException on non-numeric text, and these
                    // parameter reads sit outside the try block further down.
                    page = Convert.ToInt32(context.Request.QueryString["page"]);
                }
                // A numeric page in the referrer overrides the script's own page parameter, the
                // reverse of the kind precedence, so the pager links that rewrite the host URL
                // take effect. Example: script page=1 on a host URL ending in ?page=3 yields page
                // 3.
                int refPage;
                if (reffer != null && reffer["page"] != null && int.TryParse(reffer["page"], out refPage))
                {
                    page = refPage;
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

                // Single-list mode: one query for the top amount rows, wrapped in a ul and written
                // in one document.write.
                if (page == 0)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder("<ul>");
                    System.Text.StringBuilder href = new System.Text.StringBuilder();
                    // Rows are ordered by OrderNo and then by descending Id. Doubling the quotes
                    // keeps kind inside its SQL string literal.
                    DataTable dt = Lib.GetTable("Web_Forum", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        href.Clear();
                        // A row's own Url is used unchanged. Otherwise the link goes under /Forum/
                        // below the application's virtual path, to the row's Team page if it has
                        // one or else to url, with kind and id appended.
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                        {
                            href.Append(dt.Rows[i]["Url"].ToString());
                        }
                        else
                        {
                            // The root path "/" is dropped to avoid a double slash. Example: app
                            // at /site, empty Team, kind 0101, Id 7 gives
                            // /site/Forum/View.aspx?kind=0101&id=7.
                            href.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Forum/" + (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? url : dt.Rows[i]["Team"].ToString()) + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString());
                        }
                        // Each value is HTML-encoded for its attribute or text position here; the
                        // whole markup is JavaScript-string-encoded once at the end.
                        sb.Append("<li><a href=\"" + HttpUtility.HtmlAttributeEncode(href.ToString()) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">" + HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    sb.Append("</ul>");
                    // JavaScriptStringEncode escapes quotes and line breaks so the markup fits
                    // inside the single-quoted document.write argument.
                    context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(sb.ToString()) + "');");
                }
                else
                {
                    // Paged-mode heading: the category name whose Code equals kind exactly,
                    // encoded first for HTML and then for the script string.
                    context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Convert.ToString(Lib.GetField("Web_ForumKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'")))) + "</div>');");

                    // The total uses the same prefix filter as the page query, so the page count
                    // agrees with the rows returned.
                    int totaln = Convert.ToInt32(Lib.GetField("Web_Forum", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'"));
                    // Page count is total divided by amount, rounded up; amount 0 gives 0 pages
                    // instead of a division by zero. Example: 61 rows at 30 per page gives 3
                    // pages.
                    int pagen = amount == 0 ? 0 : Convert.ToInt32(Math.Ceiling((double)totaln / amount));

                    // A page past the end falls back to 1. With no rows pagen is 0, so any
                    // positive page resets to 1 and the query returns nothing.
                    if (page > pagen)
                    {
                        page = 1;
                    }

                    SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                    // ROW_NUMBER uses the same ordering as single-list mode and numbers rows from
                    // 1. The filter keeps amount*(page-1) < RowId <= amount*page. Example: page 2
                    // at 30 per page keeps rows 31 to 60.
                    SqlCommand sqlCH = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY OrderNo,Id DESC) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Forum WHERE Censor = 1 AND Kind LIKE @kind) AS dt WHERE dt.RowId > " + amount * (page - 1) + " AND dt.RowId <= " + amount * page + "", conn);
                    // Here the prefix pattern is passed as a parameter, so kind needs no quote
                    // doubling.
                    sqlCH.Parameters.AddWithValue("@kind", kind + "%");

                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        SqlDataReader dr = sqlCH.ExecuteReader();
                        while (dr.Read())
                        {
                            string pageQuery = "";
                            // The referrer's page=... fragment, if any, is rewritten to start with
                            // & and appended to each generated item link. Example: a referrer with
                            // ?page=2&x=1 contributes &page=2.
                            if (context.Request.UrlReferrer != null)
                            {
                                pageQuery = System.Text.RegularExpressions.Regex.Match(context.Request.UrlReferrer.ToString(), @"(\?|&)page=([^&]*)").Value;
                                if (pageQuery.StartsWith("?"))
                                {
                                    pageQuery = "&" + pageQuery.Substring(1);
                                }
                            }
                            // This local url hides the field; the field's value is reached as
                            // this.url for the fallback target.
                            string url = dr["Url"].ToString();
                            if (string.IsNullOrEmpty(url))
                            {
                                url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Forum/" + (string.IsNullOrEmpty(dr["Team"].ToString()) ? this.url : dr["Team"].ToString()) + "?kind=" + dr["kind"].ToString() + "&id=" + dr["Id"].ToString() + pageQuery;
                            }

                            // Each row is written by its own document.write, so every attribute
                            // value goes through AttributeInScript and the title is HTML-encoded
                            // and then script-encoded.
                            context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + AttributeInScript(url) + "\"" + (" title=\"" + AttributeInScript(dr["Subject"].ToString()) + "\" target=\"" + AttributeInScript(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Title"].ToString()))) + "</a><br>');");
                        }

                        // Base URL for the pager links: the referrer when there is one, else a
                        // bare ?page=. A page parameter is appended when the referrer lacks one,
                        // giving the Regex.Replace calls below a page= to rewrite. Example:
                        // /List.aspx?kind=01 becomes /List.aspx?kind=01&page=.
                        String query = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : "?page=";
                        if (reffer != null)
                        {
                            if (reffer.Count == 0)
                            {
                                query += "?page=";
                            }
                            else if (reffer["page"] == null)
                            {
                                query += "&page=";
                            }
                        }
                        context.Response.Write("document.write('<hr/><div align=center>');");

                        // On page 1 or below, the first and previous controls are written as gray
                        // spans without links.
                        if (page <= 1)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            // Each pager link replaces the page value in query: first goes to 1
                            // and previous goes to page-1.
                            context.Response.Write("document.write('<A HREF=\"" + AttributeInScript(System.Text.RegularExpressions.Regex.Replace(query, "page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + AttributeInScript(System.Text.RegularExpressions.Regex.Replace(query, "page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }

                        // Summary line with the total row count, the current page and the page
                        // count.
                        context.Response.Write("document.write('" + totaln + "条 第" + page + "页/共" + pagen + "页');");
                        context.Response.Write("document.write(' ');");

                        // On the last page, or when there are no pages, next and last are gray
                        // spans without links; otherwise they link to page+1 and to pagen.
                        if (page >= pagen)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + AttributeInScript(System.Text.RegularExpressions.Regex.Replace(query, "page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + AttributeInScript(System.Text.RegularExpressions.Regex.Replace(query, "page=([^&]*)", "page=" + pagen)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                        }

                        context.Response.Write("document.write('</div>');");
                    }
                    catch (Exception ex)
                    {
                        // Quotes in the message and source are doubled before logging. The error
                        // is then cleared, so the response ends with whatever script had already
                        // been written.
                        Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ListJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                        context.Server.ClearError();
                    }
                    finally
                    {
                        // Runs whether or not the query failed.
                        sqlCH.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Encodes the value for an HTML attribute first and then for a JavaScript string. This
        /// matches the order in which the browser reads it back: the script string is decoded
        /// before document.write's markup is parsed.
        /// </summary>
        private static string AttributeInScript(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        /// <summary>
        /// False, because the handler keeps per-request values in its public fields and each
        /// request needs a fresh instance.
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
