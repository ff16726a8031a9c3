/*
 * Writes a category's article titles as JavaScript for a page to include, in one of two modes
 * chosen by the page number. With no page, a plain list of the newest titles is written. With a
 * page, a heading, that page's titles and a pager are written, all as document.write calls. The
 * category and page come from the query string or the referring page's query, and the pager links
 * are built by rewriting the referrer's own URL. Values placed in attributes pass through
 * EncodeAttribute, and database errors in paged mode are logged and swallowed.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.Archive
{
    /// <summary>列表标题输出静态化</summary>
    public class ListJs : IHttpHandler
    {
        /// <summary>
        /// Per-request settings; IsReusable is false, so every request starts from these defaults
        /// and page starts at 0.
        /// </summary>
        public string kind = "";       // 文章分类
        public int page;               // 当前页
        public int amount = 30;        // 每页输出数目
        public int length = 19;        // 截断长度
        public string url = "View.aspx"; // 文章地址
        public string target = "_blank"; // 打开链接的目标
        public void ProcessRequest(HttpContext context)
        {
            // The referrer's query is parsed once here, since it supplies the fallback category,
            // the page and the pager base.
            System.Collections.Specialized.NameValueCollection nvcParams = null;
            if (context.Request.UrlReferrer != null)
            {
                nvcParams = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }

            if (context.Request.QueryString["kind"] != null)
                kind = context.Request.QueryString["kind"];
            else if (nvcParams != null && nvcParams["kind"] != null)
                kind = nvcParams["kind"];

            if (!string.IsNullOrEmpty(kind))
            {


                if (context.Request.QueryString["page"] != null)
                    page = Convert.ToInt32(context.Request.QueryString["page"]);
                // This runs after the query-string check, so a page in the referrer's query takes
                // precedence over one in the handler's own query.
                int refPage;
                if (nvcParams != null && nvcParams["page"] != null && int.TryParse(nvcParams["page"], out refPage))
                    page = refPage;
                if (context.Request.QueryString["amount"] != null)
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                if (context.Request.QueryString["length"] != null)
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                if (context.Request.QueryString["url"] != null)
                    url = EncodeAttribute(context.Request.QueryString["url"].ToString());
                if (context.Request.QueryString["target"] != null)
                    target = EncodeAttribute(context.Request.QueryString["target"].ToString());

                // Page 0 means no page was given anywhere, and it selects the unpaged list.
                if (page == 0)
                {
                    StringBuilder strResult = new StringBuilder("<ul>");
                    StringBuilder strLink = new StringBuilder();
                    // Kind LIKE kind% includes articles of every subcategory; single quotes in
                    // kind are doubled because it goes straight into the filter text.
                    DataTable dtRssTemp = Lib.GetTable("Web_Archive", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                    for (int i = 0; i < dtRssTemp.Rows.Count; i++)
                    {
                        strLink.Clear();
                        // A row's Url is used as is; otherwise the link goes to the row's Team
                        // page, or to url when Team is empty, with kind and id appended.
                        if (!string.IsNullOrEmpty(dtRssTemp.Rows[i]["Url"].ToString()))// 如果有外部地址
                            strLink.Append(EncodeAttribute(dtRssTemp.Rows[i]["Url"].ToString()));
                        else
                            strLink.Append((System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + (string.IsNullOrEmpty(dtRssTemp.Rows[i]["Team"].ToString()) ? url : dtRssTemp.Rows[i]["Team"].ToString()) + "?kind=" + dtRssTemp.Rows[i]["kind"].ToString() + "&id=" + dtRssTemp.Rows[i]["Id"].ToString());
                        strResult.Append("<li><a href=\"" + strLink + "\" title=\"" + EncodeAttribute(dtRssTemp.Rows[i]["Subject"].ToString()) + "\" target=\"" + target + "\">" + EncodeAttribute(dtRssTemp.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    strResult.Append("</ul>");
                    // The whole list goes out in one single-quoted document.write, so the markup
                    // is built with double quotes only.
                    context.Response.Write("document.write('" + strResult + "');");

                }
                else
                {
                    // The category's stored name is written centred above the page of titles.
                    context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + EncodeAttribute(Convert.ToString(Lib.GetField("Web_ArchiveKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'"))) + "</div>');");
                    int iCount = Convert.ToInt32(Lib.GetField("Web_Archive", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'"));
                    // Example: 45 articles with amount 30 give ceil(1.5) = 2 pages; a requested
                    // page beyond that falls back to page 1.
                    int iPage = amount == 0 ? 0 : Convert.ToInt32(Math.Ceiling((double)iCount / (double)amount));
                    if (page > iPage)
                        page = 1;

                    SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
                    // ROW_NUMBER numbers the articles in list order, and the outer filter keeps
                    // rows amount*(page-1)+1 to amount*page, for example rows 31 to 60 for page 2
                    // of 30.
                    SqlCommand cmd = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY OrderNo,Id DESC) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Archive WHERE Censor = 1 AND Kind LIKE @kind + '%') AS dt WHERE dt.RowId > " + amount * (page - 1) + " AND dt.RowId <= " + amount * page, Conn);
                    cmd.Parameters.AddWithValue("@kind", kind);
                    try
                    {
                        if (Conn.State != System.Data.ConnectionState.Open)
                        {
                            Conn.Open();
                        }
                        SqlDataReader sdrReader = cmd.ExecuteReader();
                        while (sdrReader.Read())
                        {
                            string pages = "";
                            if (context.Request.UrlReferrer != null)
                            {
                                // The referrer's page parameter text, with a leading & (a leading ?
                                // becomes &), is appended to each internal article link; it is
                                // empty when the referrer has none.
                                pages = EncodeAttribute(System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Match(context.Request.UrlReferrer.ToString(), @"(\?|&)page=([^&]*)").Value, @"^\?", "&"));
                            }
                            string strLink = EncodeAttribute(sdrReader["Url"].ToString());
                            if (string.IsNullOrEmpty(strLink)) // 如果无外部地址
                                strLink = (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + (string.IsNullOrEmpty(sdrReader["Team"].ToString()) ? url : sdrReader["Team"].ToString()) + "?kind=" + sdrReader["kind"].ToString() + "&id=" + sdrReader["Id"].ToString() + pages;
                            // Each title is preceded by an orange character drawn in the Webdings
                            // font.
                            context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + strLink + "\" title=\"" + EncodeAttribute(sdrReader["Subject"].ToString()) + "\" target=\"" + target + "\">" + EncodeAttribute(sdrReader["Title"].ToString()) + "</a><br>');");
                        }
                        string strHref = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : "?page=";
                        if (nvcParams != null)
                        {
                            // The base URL must end with a page parameter for the replacements
                            // below: a referrer without a query gets ?page=, and one without page
                            // gets &page=. Example: list.aspx?kind=0011 becomes
                            // list.aspx?kind=0011&page=, and the next-page link turns that into
                            // page=2.
                            if (nvcParams.Count == 0) { strHref = strHref + "?page="; }
                            else if (nvcParams["page"] == null) { strHref = strHref + "&page="; }
                        }
                        context.Response.Write("document.write('<hr/><div align=center>');");
                        // On the first page the first and previous controls are drawn gray without
                        // links; otherwise they link to page 1 and to page - 1.
                        if (page <= 1)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(System.Text.RegularExpressions.Regex.Replace(strHref, @"page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(System.Text.RegularExpressions.Regex.Replace(strHref, @"page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }
                        context.Response.Write("document.write('" + iCount + "条 第" + page + "页/共" + iPage + "页');");
                        context.Response.Write("document.write(' ');");
                        // On the last page, or when there are no articles and iPage is 0, the next
                        // and last controls are gray; otherwise they link to page + 1 and to
                        // iPage.
                        if (page >= iPage)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(System.Text.RegularExpressions.Regex.Replace(strHref, @"page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + EncodeAttribute(System.Text.RegularExpressions.Regex.Replace(strHref, @"page=([^&]*)", "page=" + iPage)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                        }
                        context.Response.Write("document.write('</div>');");
                    }
                    catch (Exception ex)
                    {
                        Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ListJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                        context.Server.ClearError(); // 忽略错误，防止中断运行
                    }
                    finally
                    {
                        cmd.Dispose();
                        Conn.Close();
                        Conn.Dispose();
                    }
                }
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
        /// Encodes for an HTML attribute first and then for a JavaScript string, because the
        /// browser unwraps the JavaScript literal before it parses the HTML it writes.
        /// </summary>
        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
