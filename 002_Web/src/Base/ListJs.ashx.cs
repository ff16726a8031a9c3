/*
 * Answers with JavaScript that lists the published Web_Base records under a Kind prefix, in one of
 * two modes. With page 0 it writes a plain <ul> of the first amount records. With any other page
 * it writes the category name, one linked row for each record on that page, and a bar of first,
 * previous, next and last links, built by rewriting page= in the referring page's URL. kind and
 * page can both come from the referring page, so a single script tag follows the embedding page's
 * own query string.
 */
using System;
using System.Text;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Text.RegularExpressions;
using System.Collections.Specialized;

namespace Web.Base
{
    /// <summary>
    /// ListJs 的摘要说明
    /// </summary>
    public class ListJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// Records per page in paged mode, and the TOP limit in list mode.
        /// </summary>
        public int amount = 30;
        /// <summary>
        /// Characters of Subject shown, through LEFT(Subject, length).
        /// </summary>
        public int length = 19;
        /// <summary>
        /// 0 selects the unpaged list; any other value selects that page.
        /// </summary>
        public int page = 0;
        /// <summary>
        /// Page under /Base/ used for records that have neither Url nor Team.
        /// </summary>
        public string url = "View.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            #region "初始化参数"

            // Parsed referrer query, used for both kind and page; it stays null when there is no
            // referrer.
            NameValueCollection parames = null;

            if (context.Request.UrlReferrer != null)
            {
                parames = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }

            // The request's own kind takes priority over the referrer's.
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (parames != null && parames["kind"] != null)
            {
                kind = parames["kind"];
            }

            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["page"] != null)
                {
                    page = Convert.ToInt32(context.Request.QueryString["page"]);
                }

                int refPage;
                // A numeric page in the referrer overrides the request's page, so navigation that
                // reloads the embedding page drives this script; for example, a request with
                // page=1 and a referrer containing page=3 shows page 3. A non-numeric referrer
                // page is ignored.
                if (parames != null && parames["page"] != null && int.TryParse(parames["page"], out refPage))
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

                // List mode: no count query, heading or navigation.
                if (page == 0)
                {
                    StringBuilder BD = new StringBuilder("<ul>"), Ref = new StringBuilder();
                    // Rows come through Lib.GetTable with kind's quotes doubled in the filter,
                    // ordered by OrderNo and then newest Id.
                    DataTable dt = Lib.GetTable("Web_Base", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Ref is reused for every row, so it is emptied first.
                        Ref.Clear();
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                        {
                            Ref.Append(dt.Rows[i]["Url"].ToString());
                        }
                        else
                        {
                            // Without a Url, the link goes to /Base/ plus the row's Team page, or
                            // the url field when Team is empty, carrying kind and id; for example,
                            // empty Team, kind 0101 and Id 7 at the site root give
                            // /Base/View.aspx?kind=0101&id=7.
                            Ref.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/" +
                            (string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? url : dt.Rows[i]["Team"].ToString()) + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString());
                        }

                        BD.Append("<li><a href=\"" + HttpUtility.HtmlAttributeEncode(Ref.ToString()) + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dt.Rows[i]["Subject"].ToString())) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dt.Rows[i]["Title"].ToString())) + "</a></li>");
                    }

                    BD.Append("</ul>");
                    context.Response.Write("document.write('" + BD + "');");
                    // Returns so that none of the paged output follows.
                    return;
                }

                // Heading is the exact-code category name, HTML-encoded and then
                // JavaScript-escaped.
                context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Lib.GetField("Web_BaseKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'"))) + "</div>');");

                // Uses the same filter as the page query below, so the total matches the rows that
                // can be paged.
                int total = Convert.ToInt32(Lib.GetField("Web_Base", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'")); //总记录数

                // Ceiling division: 45 records at 30 per page gives 2 pages, and amount 0
                // short-circuits to 0 pages instead of dividing.
                int pageCount = amount == 0 ? 0 : Convert.ToInt32(Math.Ceiling((double)total / (double)amount));//总页数

                // A page past the end falls back to 1; for example, page 5 of 2 shows page 1.
                if (page > pageCount)
                {
                    page = 1;
                }

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);//定义数据库连接
                // ROW_NUMBER numbers the rows from 1 in the list order, and the outer filter keeps
                // rows amount*(page-1)+1 through amount*page; for example, page 2 at 30 per page
                // keeps rows 31 to 60.
                SqlCommand cmd = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY OrderNo,Id DESC)" +
                    " AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Base WHERE Censor = 1 AND Kind LIKE @kind + '%') " +
                    "AS dt WHERE dt.RowId > " + (amount * (page - 1)) + " AND dt.RowId <= " + (amount * page), conn);//实例化SQL语句及对象
                cmd.Parameters.AddWithValue("@kind", kind);

                try
                {
                    if (conn.State != ConnectionState.Open) { conn.Open(); }  //打开数据库连接

                    SqlDataReader dr = cmd.ExecuteReader();//执行sqlcommand对象，返回一个SqlDataReader对象
                    while (dr.Read())
                    {
                        string parame = "";

                        if (context.Request.UrlReferrer != null)
                        {
                            // Copies the referrer's page pair onto each record link, with a
                            // leading ? turned into &; a referrer of List.aspx?page=3&kind=01
                            // gives &page=3, and one with no page gives an empty string.
                            parame = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), @"(\?|&)page=([^&]*)").Value, @"^\?", "&");
                        }

                        // A stored Url is used as is, without the page suffix.
                        string rslt = dr["Url"].ToString();

                        if (string.IsNullOrEmpty(rslt))
                        {
                            rslt = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/" +
                            (string.IsNullOrEmpty(dr["Team"].ToString()) ? url : dr["Team"].ToString()) + "?kind=" +
                            dr["kind"].ToString() + "&id=" + dr["Id"].ToString() + parame;
                        }

                        context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + HttpUtility.HtmlAttributeEncode(rslt) + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString())) +
                            "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Title"].ToString())) + "</a><br>');");
                    }

                    // Base for the navigation links: the full referrer URL, or just ?page= when
                    // there is no referrer.
                    string pageUrl = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : "?page=";

                    // Makes sure pageUrl contains page= for the replacements below: ?page= when
                    // the referrer has no query, and &page= when it has one without page. An
                    // existing page= is left in place to be replaced.
                    if (parames != null)
                    {
                        if (parames.Count == 0)
                        {
                            pageUrl += "?page=";
                        }
                        else if (parames["page"] == null)
                        {
                            pageUrl += "&page=";
                        }
                    }

                    context.Response.Write("document.write('<hr/><div align=center>');");

                    // On the first page, the first and previous markers are grey spans without
                    // links.
                    if (page <= 1)
                    {
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                    }
                    else
                    {
                        // Each page=value in pageUrl is rewritten, so a bare page= suffix also
                        // becomes page=1.
                        context.Response.Write("document.write('<A HREF=\"" + HttpUtility.HtmlAttributeEncode(Regex.Replace(pageUrl, @"page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                        context.Response.Write("document.write('<A HREF=\"" + HttpUtility.HtmlAttributeEncode(Regex.Replace(pageUrl, @"page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                    }
                    // Status text: total records, current page and page count.
                    context.Response.Write("document.write('" + total + "条 第" + page + "页/共" + pageCount + "页');");
                    context.Response.Write("document.write(' ');");

                    // On or past the last page, next and last become grey spans; with zero records
                    // pageCount is 0 and page is 1, so both ends are grey.
                    if (page >= pageCount)
                    {
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                        context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                    }
                    else
                    {
                        context.Response.Write("document.write('<A HREF=\"" + HttpUtility.HtmlAttributeEncode(Regex.Replace(pageUrl, @"page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                        context.Response.Write("document.write('<A HREF=\"" + HttpUtility.HtmlAttributeEncode(Regex.Replace(pageUrl, @"page=([^&]*)", "page=" + pageCount)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                    }
                    context.Response.Write("document.write('</div>');");
                }
                catch (Exception err)
                {
                    // Logged and swallowed; rows and links already written remain in the response.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ListJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Runs on success and on failure, releasing the command and the connection.
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
            #endregion
        }

        /// <summary>
        /// False keeps one request's kind, page and other fields from reaching another request.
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
