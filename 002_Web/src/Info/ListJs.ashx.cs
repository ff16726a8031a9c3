/*
 * Emits JavaScript that writes a list of Censor = 1 Web_Info entries under a kind prefix. Kind and
 * page come from the query or the referring page's query string, which is parsed once and reused.
 * Page 0 writes a plain list of up to amount entries; a positive page writes a heading with the
 * kind's name, one page of entries chosen with ROW_NUMBER, and a pager whose links rewrite the
 * referrer's page parameter. Detail links use the row's Url, or /Info/{Team or url} with kind and
 * id, plus the referrer's page value in paged mode.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Text;
using System.Collections.Specialized;

namespace Web.Info
{
    public class ListJs : IHttpHandler
    {
        #region 参数

        public String kind = "";
        public int amount = 30;
        /// <summary>
        /// Stays 0 unless set, which selects the unpaged list.
        /// </summary>
        public int page;
        public int length = 19;
        public String url = "View.aspx";
        public String target = "_blank";
        #endregion

        public void ProcessRequest(HttpContext context)
        {
            // Stays null when there is no referrer; each later use checks for that.
            NameValueCollection qscoll = null;
            if (context.Request.UrlReferrer != null)
            {
                qscoll = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
            }

            #region 参数
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (qscoll != null && qscoll["kind"] != null)
            {
                kind = qscoll["kind"];
            }

            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["page"] != null)
                {
                    page = Convert.ToInt32(context.Request.QueryString["page"]);
                }
                // A page in the referrer's query is read second and so wins over the handler's
                // own; int.Parse runs outside the try and throws on a non-numeric value.
                if (qscoll != null && qscoll["page"] != null)
                {
                    page = int.Parse(qscoll["page"]);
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
                #endregion

                if (page == 0)
                {
                    StringBuilder list = new StringBuilder("<ul>");
                    StringBuilder href = new StringBuilder();
                    // Prefix match on kind, ordered by OrderNo then Id descending; single quotes
                    // are doubled because kind is concatenated into the condition.
                    DataTable new_table = Lib.GetTable("Web_Info", "TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc");
                    for (int i = 0; i < new_table.Rows.Count; i++)
                    {
                        // href is reused across rows, so it is cleared first.
                        href.Clear();
                        if (!string.IsNullOrEmpty(new_table.Rows[i]["Url"].ToString()))
                        {
                            href.Append(new_table.Rows[i]["Url"].ToString());
                        }
                        else
                        {
                            href.Append((HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/" + (string.IsNullOrEmpty(new_table.Rows[i]["Team"].ToString()) ? this.url : new_table.Rows[i]["Team"].ToString()) + "?kind=" + new_table.Rows[i]["kind"].ToString() + "&id=" + new_table.Rows[i]["Id"].ToString());
                        }
                        // Title is Subject cut to length characters by the query; the full Subject
                        // goes to the tooltip.
                        list.Append("<li><a href=\"" + ScriptAttribute(href.ToString()) + "\" title=\"" + ScriptAttribute(new_table.Rows[i]["Subject"].ToString()) + "\" target=\"" + ScriptAttribute(target) + "\">" + ScriptAttribute(new_table.Rows[i]["Title"].ToString()) + "</a></li>");
                    }
                    list.Append("</ul>");
                    context.Response.Write("document.write('" + list + "');");
                }
                else
                {
                    // The heading matches Code exactly, unlike the prefix match used for the
                    // entries.
                    context.Response.Write("document.write('<div style=\"text-align:center;letter-spacing:10px;\">" + ScriptAttribute(Lib.GetField("Web_InfoKind", "Name", "Censor = 1 AND Code = '" + kind.Replace("'", "''") + "'")) + "</div>');");

                    int RowAmount = Convert.ToInt32(Lib.GetField("Web_Info", "COUNT(*) AS Total", "Censor = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%'"));
                    // The page count rounds up: 45 rows at amount 30 gives ceil(1.5) = 2; with 0
                    // rows it is 0.
                    int PageAmount = Convert.ToInt32(Math.Ceiling((RowAmount * 1.0) / amount));
                    // An out-of-range page falls back to 1; with 0 rows any positive page becomes
                    // 1 and the status reads 0 rows, page 1 of 0.
                    if (page > PageAmount)
                    {
                        page = 1;
                    }

                    SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                    // Rows are numbered in the same order as the unpaged list; page p keeps RowId
                    // in (amount*(p-1), amount*p], so amount 30, page 2 gives rows 31 to 60.
                    SqlCommand cmd = new SqlCommand("SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY OrderNo,Id DESC) AS RowId, Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Info WHERE Censor = 1 AND Kind LIKE @kind + '%') AS dt WHERE dt.RowId > " + amount * (page - 1) + " AND dt.RowId <= " + amount * page, conn);
                    cmd.Parameters.AddWithValue("@kind", kind);
                    try
                    {
                        if (conn.State != ConnectionState.Open) conn.Open();
                        SqlDataReader sdr = cmd.ExecuteReader();

                        while (sdr.Read())
                        {
                            String RequestPage = "";
                            if (context.Request.UrlReferrer != null)
                            {
                                // Takes ?page=N or &page=N from the referrer and turns a leading ?
                                // into &, so it can follow &id=; it is empty when the referrer has
                                // no page.
                                RequestPage = System.Text.RegularExpressions.Regex.Replace(System.Text.RegularExpressions.Regex.Match(context.Request.UrlReferrer.ToString(), "(\\?|&)page=([^&]*)").Value, "^\\?", "&");
                            }
                            String TUrl = sdr["Url"].ToString();
                            if (string.IsNullOrEmpty(TUrl))
                            {
                                // The page value is appended only to generated links, not to a
                                // stored Url.
                                TUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/" + (string.IsNullOrEmpty(sdr["Team"].ToString()) ? url : sdr["Team"].ToString()) + "?kind=" + sdr["kind"].ToString() + "&id=" + sdr["Id"].ToString() + RequestPage;
                            }
                            context.Response.Write("document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + ScriptAttribute(TUrl) + "\" title=\"" + ScriptAttribute(sdr["Subject"].ToString()) + "\" target=\"" + ScriptAttribute(target) + "\">" + ScriptAttribute(sdr["Title"].ToString()) + "</a><br>');");
                        }

                        // Without a referrer the pager links start from the bare ?page= string.
                        String strUrl = context.Request.UrlReferrer != null ? context.Request.UrlReferrer.ToString() : "?page=";
                        if (qscoll != null)
                        {
                            // Makes sure strUrl has a page= to rewrite: ?page= when the referrer
                            // has no query, &page= when its query lacks page;
                            // /Info/List.aspx?kind=01 becomes /Info/List.aspx?kind=01&page=.
                            if (qscoll.Count == 0)
                                strUrl += "?page=";
                            else if (qscoll["page"] == null)
                                strUrl += "&page=";
                        }

                        context.Response.Write("document.write('<hr/><div align=center>');");
                        // On page 1 the first-page and previous-page glyphs are drawn grey without
                        // links.
                        if (page <= 1)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>9</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>7</span>');");
                        }
                        else
                        {
                            // Each pager link replaces the page= value in strUrl: on page 3 this
                            // one gives page=1 and the next gives page=2.
                            context.Response.Write("document.write('<A HREF=\"" + ScriptAttribute(System.Text.RegularExpressions.Regex.Replace(strUrl, "page=([^&]*)", "page=1")) + "\"><span style=font-family:webdings;font-size:larger>9</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + ScriptAttribute(System.Text.RegularExpressions.Regex.Replace(strUrl, "page=([^&]*)", "page=" + (page - 1))) + "\"><span style=font-family:webdings;font-size:larger>7</span></A>');");
                        }

                        // Status text: total rows, current page and page count.
                        context.Response.Write("document.write('" + RowAmount + "条 第" + page + "页/共" + PageAmount + "页');");
                        context.Response.Write("document.write(' ');");

                        // On the last page, or when PageAmount is 0, the next-page and last-page
                        // glyphs are drawn grey without links.
                        if (page >= PageAmount)
                        {
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>8</span>');");
                            context.Response.Write("document.write('<span style=font-family:webdings;font-size:larger;color:gray>:</span>');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<A HREF=\"" + ScriptAttribute(System.Text.RegularExpressions.Regex.Replace(strUrl, "page=([^&]*)", "page=" + (page + 1))) + "\"><span style=font-family:webdings;font-size:larger>8</span></A>');");
                            context.Response.Write("document.write('<A HREF=\"" + ScriptAttribute(System.Text.RegularExpressions.Regex.Replace(strUrl, "page=([^&]*)", "page=" + PageAmount)) + "\"><span style=font-family:webdings;font-size:larger>:</span></A>');");
                        }

                        context.Response.Write("document.write('</div>');");
                    }
                    catch (Exception Ex)
                    {
                        Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ListJs：" + Ex.Message.Replace("'", "''"), "", Ex.Source.Replace("'", "''"), "System");
                        context.Server.ClearError();
                    }

                    finally
                    {
                        cmd.Dispose();
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
        }

        private static String ScriptAttribute(String value)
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
