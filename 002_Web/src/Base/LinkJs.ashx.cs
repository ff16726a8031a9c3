/*
 * Answers with JavaScript that writes a run of items for the published Web_Base records whose Kind
 * starts with a given prefix. Each record appears as an Img.ashx image when File0Name is set, and
 * otherwise as a marker span followed by its Subject. Records with a Url are wrapped in a link to
 * it, and those without are written bare. A <br> follows every length-th item, so here length sets
 * the items per row.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Specialized;


namespace Web.Base
{
    /// <summary>
    /// LinkJs 的摘要说明
    /// </summary>
    public class LinkJs : IHttpHandler
    {
        public string kind = "";
        /// <summary>
        /// TOP limit on records read.
        /// </summary>
        public int amount = 20;
        /// <summary>
        /// Items per row; zero turns breaks off.
        /// </summary>
        public int length = 10;
        /// <summary>
        /// Stays 0 unless width is supplied, and is passed to Img.ashx either way.
        /// </summary>
        public int width;
        /// <summary>
        /// Image height passed to Img.ashx.
        /// </summary>
        public int height = 31;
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

            // Without a kind, no query runs and nothing is written.
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }

                if (context.Request.QueryString["length"] != null)
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }

                if (context.Request.QueryString["width"] != null)
                {
                    this.width = Convert.ToInt32(context.Request.QueryString["width"]);
                }

                if (context.Request.QueryString["height"] != null)
                {
                    this.height = Convert.ToInt32(context.Request.QueryString["height"]);
                }

                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
            #endregion

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);//定义数据库连接
                // Sorted by OrderNo, then Id ascending.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,Subject,Url,File0Name FROM Web_Base WHERE " +
                    "Censor = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id", conn);//实例化SQL语句及对象
                cmd.Parameters.AddWithValue("@kind", kind);

                try
                {
                    if (conn.State != ConnectionState.Open) { conn.Open(); }  //打开数据库连接

                    SqlDataReader dr = cmd.ExecuteReader();//执行sqlcommand对象，返回一个SqlDataReader对象


                    // Counts the items written, for the row-break test.
                    int i = 0;

                    while (dr.Read())
                    {

                        // Subject is HTML-encoded and then JavaScript-escaped, so it can sit
                        // inside the single-quoted document.write.
                        string rslt = "<span style=color:orange;font-family:webdings>4</span>" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlEncode(dr["Subject"].ToString()));
                        string url = dr["Url"].ToString();

                        // A non-empty File0Name replaces the text with the slot 0 image, sized by
                        // width and height.
                        if (!string.IsNullOrEmpty(dr["File0Name"].ToString()))
                        {
                            rslt = "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/Img.ashx?id=" + dr["id"].ToString() + "&fid=0&width=" + this.width + "&height=" + this.height + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString())) + "\">";
                        }

                        // With no Url, the item is written without a link.
                        if (string.IsNullOrEmpty(url))
                        {
                            context.Response.Write("document.write('" + rslt + "');");
                        }
                        else
                        {
                            // Every link uses the request-wide target; rows carry no target of
                            // their own here.
                            context.Response.Write("document.write('<a href=" + url + " title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString())) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(this.target) + "\">" + rslt + "</a>');");
                        }

                        i++;

                        // With length 10, a <br> follows the 10th, 20th and later items; the zero
                        // check keeps i % 0 from being evaluated.
                        if (length != 0 && i % length == 0)
                        {
                            context.Response.Write("document.write('<br>');");
                        }
                    }
                }
                catch (Exception err)
                {
                    // Logged and swallowed; items written before the failure stay in the response.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.LinkJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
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
        /// Each request gets its own handler, since the fields are rewritten for each request.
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
