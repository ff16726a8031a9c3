/*
 * Returns JavaScript that writes one link per forum category whose Code starts with the "kind"
 * query value. Each link points to Forum/View.aspx?kind=code and shows the shortened name between
 * two Webdings characters. Query values amount, length and target override the field defaults.
 * Nothing is written when kind is absent or no category matches, and database errors are logged
 * and cleared.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Web.Forum
{
    /// <summary>
    /// 简介：KindJs的摘要说明
    /// </summary>
    public class KindJs : IHttpHandler
    {
        /// <summary>
        /// Used as TOP, so this many categories at most are listed.
        /// </summary>
        public int amount = 10;     //记录条数
        /// <summary>
        /// Characters of Name kept by LEFT as the visible link text; the full name goes into the
        /// title tooltip.
        /// </summary>
        public int length = 6;      //摘要长度
        public string target = "_self";  //窗口打开方式

        public void ProcessRequest(HttpContext context)
        {
            object kind = context.Request.QueryString["kind"];
            if (kind != null)
            {
                // A non-numeric value makes Convert.ToInt32 throw before the try block, so the
                // catch below does not log it.
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                //载入数据
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // Kind "01" matches codes "01" and "0103"; results are sorted by OrderNo, then by
                // Code.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title FROM Web_ForumKind WHERE Censor = 1 AND Code LIKE @Kind + '%' Order By OrderNo,Code", conn);
                cmd.Parameters.AddWithValue("@Kind", kind.ToString());
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader sdr = cmd.ExecuteReader();
                    while (sdr.Read())
                    {
                        // The application's virtual path is prefixed unless it is the root, so
                        // links work from any directory the script is included in.
                        string url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Forum/View.aspx?kind=" + sdr["code"].ToString();
                        // Each value is HTML-attribute-encoded, then JavaScript-string-encoded,
                        // because it lands inside a single-quoted document.write string. Each row
                        // is written by its own call, so a later failure keeps the earlier links.
                        context.Response.Write("document.write('&nbsp;&nbsp;<span style=font-family:webdings>4</span><a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(url)) + "\" target=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(target)) + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdr["Name"].ToString())) + "\">" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdr["Title"].ToString())) + "</a><span style=font-family:webdings>3</span>&nbsp;&nbsp;');");
                    }
                }
                catch (Exception ex)
                {
                    //系统日志
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Forum.KindJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    //错误处理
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

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
