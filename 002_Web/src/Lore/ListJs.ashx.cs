/*
 * Emits JavaScript that writes censored Web_Lore links for a Kind prefix, either as a plain list
 * of the first rows or as one page with a heading and a pager. The kind and page number come from
 * this request's query string or from the referring page's URL, so the hosting page's own page
 * parameter drives pagination. Page 0 selects the plain list. Any other page counts the rows,
 * slices them with ROW_NUMBER, and builds first, previous, next and last links by rewriting the
 * page parameter of the referrer URL.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Web.Lore
{
    /// <summary>
    /// ListJs 的摘要说明
    /// </summary>
    public class ListJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// Zero selects the plain list; a positive value selects a page of amount rows.
        /// </summary>
        public int page;
        public int amount = 30;
        public int length = 19;
        public string url = "view.aspx";
        public string target = "_blank";
        public void ProcessRequest(HttpContext context)
        {
            NameValueCollection referrer = null;
            if (context.Request.UrlReferrer != null)
            {
                referrer = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (referrer != null && referrer["kind"] != null)
            {
                kind = referrer["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["page"] != null)
                {
                    page = Convert.ToInt32(context.Request.QueryString["page"]);
                }
                // The referrer's page overrides the query's. This lets pager links, which rewrite
                // the hosting page's URL, control which page is shown.
                if (referrer != null && referrer["page"] != null)
                {
                    page = int.Parse(referrer["page"]);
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
                    url = context.Request.QueryString["url"];
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"];
                }
                if (page == 0)
                {
                    StringBuilder temp = new StringBuilder("<ul>");
                    StringBuilder href = new StringBuilder();
                    // Kind is embedded as a literal with single quotes doubled. Rows follow
                    // OrderNo, then the newest Id first.
                    DataTable dt = Lib.GetTable("Web_Lore", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        href.Clear();
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                        {
                            href.Append(dt.Rows[i]["Url"]);
                        }
                        else
                        {
                            // Without a stored Url, the link is /Lore/ plus Team, or the url
                            // default, with kind and id in its query.
                            href.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/" + (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? url : dt.Rows[i]["Team"].ToString()) + "?kind=" + dt.Rows[i]["Kind"] + "&id=" + dt.Rows[i]["Id"]);
                        }
                        // Title, the Subject cut to length characters, is the visible text, and
                        // the full Subject goes in the title attribute.
                        temp.Append("<li><a href=\"" + EncodeAttribute(href.ToString()) + "\" title=\"" + EncodeAttribute(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString())) + "</a></li>");
                    }
                    temp.Append("</ul>");
                    context.Response.Write("document.write('" + temp + "');");
                }
                else
                {
                    // The heading is the name of the category whose Code equals kind exactly,
                    // unlike the prefix match used for the rows.
                    context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" +
                                           HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Convert.ToString(Lib.GetField("Web_LoreKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'")))) +
                                           "</div>');");
                    int total = Convert.ToInt32(Lib.GetField("Web_Lore", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'"));
                    // 45 rows with amount 30 give 2 pages. A page past the end falls back to 1,
                    // and with no rows totalPage is 0 while page becomes 1.
                    int totalPage = Convert.ToInt32(Math.Ceiling(total * 1.0 / amount));
                    if (page > totalPage)
                    {
                        page = 1;
                    }
                    SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                    // ROW_NUMBER numbers the matching rows in display order, and the outer filter
                    // keeps one slice: page 2 with amount 30 keeps RowId 31 to 60.
                    SqlCommand comm = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY OrderNo,Id DESC) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Lore WHERE Censor = 1 AND Kind LIKE @kind + '%') AS dt WHERE dt.RowId > " + (amount * (page - 1)) + " AND dt.RowId <= " + amount * page + "", conn);
                    comm.Parameters.AddWithValue("@kind", kind);
                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        SqlDataReader dr = comm.ExecuteReader();
                        while (dr.Read())
                        {
                            string querystring = "";
                            if (context.Request.UrlReferrer != null)
                            {
                                // Takes the referrer's page parameter as an &page=N suffix for the
                                // generated links. list.aspx?page=3 gives &page=3, and a referrer
                                // without a page gives an empty string.
                                querystring = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), @"(\?|&)page=([^&]*)").Value, @"^\?", "&");
                            }
                            string href = dr["Url"].ToString();
                            if (string.IsNullOrEmpty(href))
                            {
                                // The page suffix is added only to generated links, not to a row's
                                // stored Url.
                                href = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/" + (string.IsNullOrEmpty(dr["Team"].ToString()) ? url : dr["Team"].ToString()) + "?kind=" + dr["Kind"] + "&id=" + dr["Id"] + querystring;
                            }
                            context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + EncodeAttribute(href) + "\" title=\"" + EncodeAttribute(dr["Subject"].ToString()) + "\" target=\"" + EncodeAttribute(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Title"].ToString())) + "</a><br>');");
                        }
                        // refurl is made to contain page= so the replacements below have a value
                        // to rewrite. With no referrer it is ?page=; a referrer without a query
                        // gains ?page=, and one with a query but no page gains &page=. For
                        // example, list.aspx?kind=01 leads to a next link of
                        // list.aspx?kind=01&page=2.
                        string refurl = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : "?page=";
                        if (referrer != null)
                        {
                            if (referrer.Count == 0)
                            {
                                refurl += "?page=";
                            }
                            else if (referrer["page"] == null)
                            {
                                refurl += "&page=";
                            }
                        }
                        context.Response.Write(
                            "document.write('<hr/><div align=center>');");
                        // On the first page, the first and previous glyphs are drawn gray without
                        // links; otherwise they link to page 1 and to page - 1.
                        if (page <= 1)
                        {
                            context.Response.Write(
                                "document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write(
                                "document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            context.Response.Write(
                                "document.write('<A HREF=\"" + EncodeAttribute(Regex.Replace(refurl, "page=([^&]*)", "page=1")) +
                                "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write(
                                "document.write('<A HREF=\"" +
                                EncodeAttribute(Regex.Replace(refurl, "page=([^&]*)", "page=" + (page - 1))) +
                                "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }
                        // Writes the total row count, the current page and the page count.
                        context.Response.Write("document.write('" + total + "条 第" + page + "页/共" + totalPage + "页');");
                        context.Response.Write("document.write(' ');");
                        // On or past the last page, the next and last glyphs are gray; otherwise
                        // they link to page + 1 and to totalPage.
                        if (page >= totalPage)
                        {
                            context.Response.Write(
                                "document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                            context.Response.Write(
                                "document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                        }
                        else
                        {
                            context.Response.Write(
                                "document.write('<A HREF=\"" +
                                EncodeAttribute(Regex.Replace(refurl, "page=([^&]*)", "page=" + (page + 1))) +
                                "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                            context.Response.Write(
                                "document.write('<A HREF=\"" +
                                EncodeAttribute(Regex.Replace(refurl, "page=([^&]*)", "page=" + totalPage)) +
                                "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                        }
                        context.Response.Write(
                            "document.write('</div>');");
                    }
                    catch (Exception e)
                    {
                        // Failures in the paged branch are logged and cleared, and any output
                        // already written stays in the response.
                        Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ListJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                        context.Server.ClearError();
                    }
                    finally
                    {
                        comm.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Encodes for an HTML attribute first, then for the single-quoted JavaScript string that
        /// wraps the markup.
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
