/*
 * Writes document.write statements that list the approved sub-categories of a Web_ServeKind code
 * as links, either side by side or one per line. The code comes from the query or the referrer's
 * query. Amount, title length, default target and direction may be overridden from the query. Each
 * link goes to the category's own Url or to /Serve/List.aspx, with the category's code always
 * appended as kind.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Serve
{
    /// <summary>
    /// Handler 文件图片文章栏目数据请求
    /// </summary>
    public class KindJs : IHttpHandler
    {
        #region 类属性

        /// <summary>
        /// 图片文章类型代码。
        /// </summary>
        public string kind = "";

        /// <summary>
        /// 显示内容数量或间隔符。
        /// </summary>
        public int amount = 10;

        /// <summary>
        /// 字数或间隔符。
        /// </summary>
        public int length = 6;

        /// <summary>
        /// 栏目链接target 属性。
        /// </summary>
        public string target = "_blank";

        /// <summary>
        /// 横向或竖向显示栏目。horizontal/vertical
        /// </summary>
        public string direction = "horizontal";
        #endregion
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nv = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nv["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                if (context.Request.QueryString["direction"] != null)
                {
                    this.direction = context.Request.QueryString["direction"].ToString();
                }
                SqlConnection sqlcn = new SqlConnection(Lib.ConnWeb);
                // Code LIKE @kind + '%' AND Code <> @kind selects every code that extends the
                // given prefix, at any depth, but not the code itself. The TOP count and LEFT
                // length are the integers parsed above.
                SqlCommand sqlcd = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_ServeKind WHERE Censor = 1 AND Code LIKE @kind + '%' AND Code <> @kind Order By OrderNo,Code", sqlcn);
                sqlcd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (sqlcn.State != ConnectionState.Open)
                    {
                        sqlcn.Open();
                    }
                    SqlDataReader sqlrd = sqlcd.ExecuteReader();
                    while (sqlrd.Read())
                    {
                        // A stored Url replaces only the base address; ?kind= followed by the
                        // row's code is appended in either case.
                        string urlNew = string.IsNullOrEmpty(sqlrd["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Serve/List.aspx" : sqlrd["Url"].ToString();
                        urlNew += "?kind=" + sqlrd["code"].ToString();
                        // Any direction value other than exactly horizontal, including a
                        // differently cased one, gives the vertical layout with a line break after
                        // each link.
                        if (direction == "horizontal")
                        {
                            // A row's own Target, when not empty, takes precedence over the
                            // query's target. The Title text is not encoded; its single quotes
                            // become double quotes so they cannot close the single-quoted
                            // document.write argument.
                            context.Response.Write("document.write('<a href=\"" + EncodeAttribute(urlNew) + "\" target=\"" + EncodeAttribute(string.IsNullOrEmpty(sqlrd["Target"].ToString()) ? target : sqlrd["Target"].ToString()) + "\" title=\"" + EncodeAttribute(sqlrd["Name"].ToString()) + "\">" + sqlrd["Title"].ToString().Replace("'", "\"") + "</a>&nbsp;');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<a href=\"" + EncodeAttribute(urlNew) + "\" target=\"" + EncodeAttribute(string.IsNullOrEmpty(sqlrd["Target"].ToString()) ? target : sqlrd["Target"].ToString()) + "\" title=\"" + EncodeAttribute(sqlrd["Name"].ToString()) + "\">" + sqlrd["Title"].ToString().Replace("'", "\"") + "</a><br/>');");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged with quotes doubled and the pending error cleared; links
                    // already written remain in the response.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Serve.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    sqlcd.Dispose();
                    sqlcn.Close();
                    sqlcn.Dispose();
                }
            }
        }

        /// <summary>
        /// Encodes for the HTML attribute first, then for the JavaScript string that carries it.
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
