/*
 * Answers with JavaScript that wraps the newest published Web_Base records under a Kind prefix in
 * a marquee that stops while the pointer is over it. kind comes from the query string, or else
 * from the referring page, and amount caps the number of rows. All the document.write calls are
 * collected into one string and sent in a single Response.Write, so a failure during the read
 * sends nothing.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Specialized;

namespace Web.Base
{
    /// <summary>
    /// RollJs 的摘要说明
    /// </summary>
    public class RollJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// TOP limit on scrolled records.
        /// </summary>
        public int amount = 20;
        public string target = "_blank";

        public void ProcessRequest(HttpContext context)
        {
            #region "初始化参数"
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else
            {
                if (context.Request.UrlReferrer != null)
                {
                    NameValueCollection parames = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                    kind = parames["kind"];
                }
            }

            // Without a kind, nothing is written, not even the marquee.
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }

                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
            #endregion

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);//定义数据库连接
                // OrderNo first, then Id descending, so among equal OrderNo values the newest Id
                // comes first.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url FROM Web_Base WHERE " +
                    "Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", conn);//实例化SQL语句及对象
                cmd.Parameters.AddWithValue("@kind", kind);

                try
                {
                    if (conn.State != ConnectionState.Open) { conn.Open(); }  //打开数据库连接

                    SqlDataReader dr = cmd.ExecuteReader();//执行sqlcommand对象，返回一个SqlDataReader对象

                    // Opening write only; the closing </marquee> is added after the loop.
                    string rtValue = "document.write('<marquee onmouseover=this.stop() onmouseout=this.start() scrollDelay=110>');";

                    while (dr.Read())
                    {
                        string url = dr["Url"].ToString();

                        // Records without a Url link to /Base/View.aspx with their kind and id;
                        // for example, kind 01 and Id 12 at the site root give
                        // /Base/View.aspx?kind=01&id=12.
                        if (string.IsNullOrEmpty(url))
                        {
                            url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath)
                            + "/Base/View.aspx?kind=" + dr["kind"].ToString() + "&id=" + dr["Id"].ToString();
                        }

                        // URL and Subject are HTML-encoded and then JavaScript-escaped, and each
                        // link is followed by a non-breaking space.
                        rtValue += "document.write('<span style=color:orange;font-family:webdings>4</span>" +
                            "<a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(url)) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(this.target) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString())) + "</a>" +
                            "&nbsp;');";
                    }

                    // With no rows, this still writes an empty marquee.
                    context.Response.Write(rtValue + "document.write('</marquee>');");
                }
                catch (Exception err)
                {
                    // Logged and swallowed; since nothing has been written yet, the response stays
                    // empty.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.RollJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Runs on both paths, releasing the command and the connection.
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// A fresh handler per request, because kind, amount and target are instance fields
        /// rewritten for each request.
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
