/*
 * Returns JavaScript that writes a boxed heading and body for the first approved Web_Base record
 * in a category. It first finds the Id of the top record whose Kind starts with the "kind" query
 * value, sorted by OrderNo and then by newest Id. It then loads that record's Subject and Body.
 * Nothing is written when kind is absent or no Id or row is found, and errors from the second
 * lookup are logged and cleared.
 */
using System;
using System.Data;
using System.Text;
using System.Web;

namespace Web.Base
{
    /// <summary>
    /// 简介：SumJs的摘要说明
    /// </summary>
    public class SumJs : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                // Single quotes are doubled because kind is placed inside a SQL string literal.
                string o = Lib.GetField("Web_Base", "TOP 1 Id", "Kind LIKE '" + context.Request.QueryString["kind"].Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                if (!string.IsNullOrEmpty(o))
                {
                    try
                    {
                        DataRow dr = Lib.GetFields("Web_Base", "Subject,Body", "Id = '" + o + "' AND Censor = 1");
                        if (dr != null)
                        {
                            // Backslashes are escaped before quotes so the added escapes are not
                            // doubled again; "a'b" becomes "a\'b" inside the single-quoted string.
                            StringBuilder sb = new StringBuilder("<div class=\"box-head\"><div class=\"box-icon\">&nbsp;</div>" + dr["Subject"].ToString().Replace("\\", "\\\\").Replace("'", "\\'") + "</div>");
                            // Single quotes in Body become double quotes and CRLF pairs are
                            // removed before JavaScript-string encoding.
                            sb.Append("<div class=\"box-body\">" + HttpUtility.JavaScriptStringEncode(dr["Body"].ToString().Replace("'", "\"").Replace("\r\n", "")) + "</div>");
                            context.Response.Write("document.write('<div class=\"box\">" + sb + "</div>');");
                        }
                    }
                    catch (Exception ex)
                    {
                        //系统日志
                        Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.SumJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                        //错误处理
                        context.Server.ClearError();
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
    }
}
