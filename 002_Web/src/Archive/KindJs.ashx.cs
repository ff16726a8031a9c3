/*
 * Writes a category's child links as JavaScript document.write calls, for a page to include with a
 * script tag. The parent category code comes from the query string or, failing that, from the
 * referring page's query. The optional amount, length, target and direction parameters override
 * the field defaults. Matching Web_ArchiveKind rows are read in OrderNo, Code order, and each
 * becomes one anchor pointing at the list page or at the row's own Url. With no category code
 * nothing is written, and database errors are logged and swallowed.
 */
using System;
using System.Web;
using System.Data.SqlClient;

namespace Web.Archive
{
    /// <summary>栏目输出静态化</summary>
    public class KindJs : IHttpHandler
    {
        /// <summary>
        /// Instance fields hold per-request settings; IsReusable is false, so each request starts
        /// from these defaults.
        /// </summary>
        public string kind = "";       // 上级类别
        public int amount = 10;        // 获取条数
        public int length = 6;         // 截断长度
        public string target = "_blank"; // 打开链接的目标
        public string direction = "horizontal"; //方向

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
                kind = context.Request.QueryString["kind"];
            else if (context.Request.UrlReferrer != null)
            {
                System.Collections.Specialized.NameValueCollection nvcParams = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nvcParams["kind"];
            }

            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                if (context.Request.QueryString["length"] != null)
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                if (context.Request.QueryString["target"] != null)
                    target = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(context.Request.QueryString["target"].ToString()));
                if (context.Request.QueryString["direction"] != null)
                    direction = context.Request.QueryString["direction"].ToString();

                SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
                // Code LIKE kind% AND Code <> kind selects every descendant code but not the
                // parent itself; LEFT(Name, length) gives the shown text, while the full Name goes
                // into the title.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_ArchiveKind WHERE Censor = 1 AND Code LIKE @kind + '%' AND Code <> @kind Order By OrderNo,Code", Conn);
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
                        // Example: under application path /site, with an empty Url and code 0011,
                        // this gives /site/Archive/List.aspx?kind=0011; at the site root the
                        // prefix is empty. A stored Url also gets ?kind= appended.
                        string url = (string.IsNullOrEmpty(sdrReader["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/List.aspx" : sdrReader["Url"].ToString()) + "?kind=" + sdrReader["code"].ToString();
                        // Single quotes in names become double quotes so they cannot end the
                        // JavaScript string literal, and a row's own Target wins over the target
                        // parameter. Horizontal links are separated by spaces, and any other
                        // direction by line breaks.
                        if (direction == "horizontal")
                            context.Response.Write("document.write('<a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(url)) + "\" target=\"" + (string.IsNullOrEmpty(sdrReader["Target"].ToString()) ? target : sdrReader["Target"].ToString())
                                                 + "\" title = \"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdrReader["Name"].ToString())) + "\">" + sdrReader["Title"].ToString().Replace("'", "\"") + "</a>&nbsp;');");
                        else
                            context.Response.Write("document.write('<a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(url)) + "\" target=\"" + (string.IsNullOrEmpty(sdrReader["Target"].ToString()) ? target : sdrReader["Target"].ToString())
                                                 + "\" title = \"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdrReader["Name"].ToString())) + "\">" + sdrReader["Title"].ToString().Replace("'", "\"") + "</a><br/>');");
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Archive.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
