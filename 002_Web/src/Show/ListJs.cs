/*
 * Emits JavaScript that writes approved Web_Show items for a kind and its sub-kinds, in one of two
 * modes. With page 0 it writes a single unpaged list of the top amount items. With a page number
 * it writes the kind's name, one page of items selected by ROW_NUMBER, and a navigation bar with
 * first, previous, next and last links. Kind and page can come from the referring page's URL. The
 * bar's links therefore point back at that page with a changed page parameter, and the script tag
 * on that page then renders the new page.
 */
using System;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;

namespace Web.Show
{
    public class ListJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// The default of 0 selects the unpaged list. Any other value selects the paged view.
        /// </summary>
        public int page;
        public int amount = 30;
        public int length = 19;
        public string url = "View.aspx";
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            // The referrer's query is parsed once and reused for kind, page and the navigation
            // links. It stays null when there is no referrer.
            NameValueCollection arr = null;
            if (context.Request.UrlReferrer != null)
            {
                arr = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }

            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (arr != null && arr["kind"] != null)
            {
                kind = arr["kind"];
            }

            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["page"] != null)
                {
                    page = Convert.ToInt32(context.Request.QueryString["page"]);
                }

                // This runs after the query string check, so the referrer's page wins. A request
                // with page=1 from a referrer carrying page=3 shows page 3. int.Parse throws on
                // non-numeric text.
                if (arr != null && arr["page"] != null)
                {
                    page = int.Parse(arr["page"]);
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

                if (page == 0)
                {
                    StringBuilder sb = new StringBuilder("<ul>");
                    StringBuilder sb1 = new StringBuilder();
                    // LEFT trims the visible Title to length characters, and the full Subject
                    // stays available for the title attribute.
                    DataTable dt = Lib.GetTable("Web_Show", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        sb1.Clear();
                        if (!string.IsNullOrEmpty(dt.Rows[i]["Url"].ToString()))
                        {
                            sb1.Append(dt.Rows[i]["Url"].ToString());
                        }
                        else
                        {
                            sb1.Append((System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Show/" + (!string.IsNullOrEmpty(dt.Rows[i]["Team"].ToString()) ? dt.Rows[i]["Team"].ToString() : url) + "?kind=" + dt.Rows[i]["kind"].ToString() + "&id=" + dt.Rows[i]["Id"].ToString());
                        }
                        sb.Append("<li><a href=\"" + AttrEncode(sb1.ToString()) + "\" title=\"" + AttrEncode(dt.Rows[i]["Subject"].ToString()) + "\" target=\"" + AttrEncode(target) + "\">" + AttrEncode(dt.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    sb.Append("</ul>");
                    context.Response.Write("document.write('" + sb + "');");
                }
                else
                {
                    // Writes the kind's name, taken from Web_ShowKind by exact code, centred above
                    // the paged list.
                    context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(Lib.GetField("Web_ShowKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'"))) + "</div>');");
                    int count = Convert.ToInt32(Lib.GetField("Web_Show", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'"));
                    // Page count is the ceiling of count over amount. For example, 45 items at 20
                    // per page give 3 pages, and 0 items give 0 pages.
                    int pages = Convert.ToInt32(Math.Ceiling((double)count / (double)amount));
                    // A page past the end falls back to 1, so page 5 with 3 pages shows page 1.
                    if (page > pages)
                    {
                        page = 1;
                    }
                    SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                    // The window keeps RowId in (amount×(page−1), amount×page]. For page 2 with
                    // amount 20 that is rows 21 to 40, in the same order as the unpaged list.
                    SqlCommand command = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY OrderNo,Id DESC) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Show WHERE Censor = 1 AND Kind LIKE @kind + '%') AS dt WHERE dt.RowId > " + (amount * (page - 1)) + " AND dt.RowId <= " + (amount * page), conn);
                    command.Parameters.AddWithValue("@kind", kind);
                    try
                    {
                        if (conn.State != ConnectionState.Open)
                        {
                            conn.Open();
                        }
                        SqlDataReader sdr = command.ExecuteReader();
                        while (sdr.Read())
                        {
                            string  url1 = "";
                            if (context.Request.UrlReferrer != null)
                            {
                                // Takes "?page=N" or "&page=N" from the referrer and turns a
                                // leading "?" into "&". A referrer of "List.aspx?page=3&kind=01"
                                // gives "&page=3". When there is no match, Value is empty, so url1
                                // stays "".
                                url1 = Regex.Replace(Regex.Match(context.Request.UrlReferrer.ToString(), "(\\?|&)page=([^&]*)").Value, "^\\?", "&");
                            }
                            // A stored Url is used exactly as stored. Only built links carry the
                            // list's page number.
                            string url = sdr["Url"].ToString();
                            if (string.IsNullOrEmpty(url))
                            {
                                // this.url is the url field. The local variable url shadows it
                                // inside this loop.
                                url = (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Show/" + (!string.IsNullOrEmpty(sdr["Team"].ToString()) ? sdr["Team"].ToString() : this.url) + "?kind=" + sdr["kind"].ToString() + "&id=" + sdr["Id"].ToString() + url1;
                            }
                            context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + AttrEncode(url) + "\" title=\"" + AttrEncode(sdr["Subject"].ToString()) + "\" target=\"" + AttrEncode(target) + "\">" + AttrEncode(sdr["Title"].ToString()) + "</a><br>');");
                        }
                        // Without a referrer the base is just "?page=". The checks below make sure
                        // a page parameter exists so that Regex.Replace has something to rewrite.
                        string jspath = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : "?page=";
                        if (arr != null)
                        {
                            // A referrer with no query gets "?page=" and one with a query but no
                            // page gets "&page=". "List.aspx?kind=01" becomes
                            // "List.aspx?kind=01&page=", and then "page=3" for the next link.
                            if (arr.Count == 0)
                            {
                                jspath += "?page=";
                            }
                            else if (arr["page"] == null)
                            {
                                jspath += "&page=";
                            }
                        }
                        context.Response.Write("document.write('<hr/><div align=center>');");
                        // On the first page, the first and previous glyphs are shown grey and
                        // without links.
                        if (page <= 1)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + AttrEncode(Regex.Replace(jspath, "page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + AttrEncode(Regex.Replace(jspath, "page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }
                        // Writes the total item count, the current page and the page count.
                        context.Response.Write("document.write('" + count + "条 第" + page + "页/共" + pages + "页');");
                        context.Response.Write("document.write(' ');");
                        // On the last page the next and last glyphs are grey. With no items, page
                        // 1 ≥ 0 pages, so both stay disabled.
                        if (page >= pages)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + AttrEncode(Regex.Replace(jspath, "page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + AttrEncode(Regex.Replace(jspath, "page=([^&]*)", "page=" + pages)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                        }
                        context.Response.Write("document.write('</div>');");
                    }
                    catch (Exception e)
                    {
                        // The error is logged under the "Base.ListJs" label and cleared, so the
                        // request still completes.
                        Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ListJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                        context.Server.ClearError();
                    }
                    finally
                    {
                        command.Dispose();
                        conn.Close();
                        conn.Dispose();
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

        private static string AttrEncode(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
