/*
 * Writes a category's newest article titles as a scrolling marquee, returned as JavaScript for a
 * page to include. The category comes from the query string or from the referrer's query, and
 * amount and target can be overridden. All document.write statements are collected in one string
 * and written after the loop, so a failure partway through writes nothing and is only logged.
 */
using System;
using System.Web;
using System.Data.SqlClient;

namespace Web.Archive
{
    /// <summary>滚动文章输出静态化</summary>
    public class RollJs : IHttpHandler
    {
        /// <summary>
        /// Defaults for each request; IsReusable is false, so a fresh instance starts from them.
        /// </summary>
        public string kind = "";       // 文章分类
        public int amount = 20;        // 获取条数
        public string target = "_blank"; // 打开链接的目标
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
                if (context.Request.QueryString["target"] != null)
                    target = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(context.Request.QueryString["target"].ToString()));

                SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
                // Rows are ordered by OrderNo, then newest Id first, over the category and all its
                // subcategories.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Archive WHERE Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", Conn);
                cmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (Conn.State != System.Data.ConnectionState.Open)
                    {
                        Conn.Open();
                    }
                    SqlDataReader sdrReader = cmd.ExecuteReader();
                    // The marquee stops while the pointer is over it and restarts when the pointer
                    // leaves.
                    string strResult = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";
                    while (sdrReader.Read())
                    {
                        string strLink = sdrReader["Url"].ToString();
                        // Without a stored Url the link always goes to view.aspx with the
                        // article's kind and id; Team is not consulted here.
                        if (string.IsNullOrEmpty(strLink)) // 如果无外部地址
                            strLink = (System.Web.HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : System.Web.HttpRuntime.AppDomainAppVirtualPath) + "/Archive/View.aspx?kind=" + sdrReader["kind"].ToString() + "&id=" + sdrReader["Id"].ToString();
                        // Full subjects are shown untruncated, with single quotes turned into
                        // double quotes so the JavaScript literal stays closed.
                        strResult += "document.write('<span style=color:orange;font-family:webdings>4</span><a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(strLink)) + "\" target=\"" + target + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(sdrReader["Subject"].ToString())) + "</a>&nbsp;');";
                    }
                    context.Response.Write(strResult + "document.write('</marquee>');");
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Archive.RollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
