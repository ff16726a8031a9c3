/*
 * Returns JavaScript that writes only the HTML-decoded Body of one approved Web_Base record, then
 * records a view through Lib.MyView. The id comes from the query, else from the referrer's id,
 * else from the top approved record whose Kind starts with the referrer's kind.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Web;

namespace Web.Base
{
    /// <summary>
    /// 简介：ViewJs0的摘要说明
    /// </summary>
    public class ViewJs0 : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            string id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection q = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = q["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // With no kind in the referrer, "" makes the LIKE pattern '%', which selects
                    // the first approved record of any kind.
                    id = Lib.GetField("Web_Base", "TOP 1 Id", "Kind LIKE '" + (q["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                try
                {
                    // Quote doubling keeps the id inside its SQL string literal.
                    DataRow dr = Lib.GetFields("Web_Base", "Subject,Body", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    if (dr != null)
                    {
                        // HtmlDecode turns stored entities back into markup, so "&lt;b&gt;" is
                        // written as "<b>". Single quotes then become double quotes and CRLF pairs
                        // are dropped before JavaScript encoding.
                        context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(context.Server.HtmlDecode(dr["Body"].ToString()).Replace("'", "\"").Replace("\r\n", "")) + "');");
                        // A non-numeric id makes int.Parse throw here, after the body was written;
                        // the catch logs it.
                        Lib.MyView("Web_Base", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    //系统日志
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ViewJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    //错误处理
                    context.Server.ClearError();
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
