/*
 * Returns JavaScript that uses document.write to build a horizontally scrolling strip of linked
 * thumbnails. Each thumbnail is an approved Web_Base record whose kind starts with the requested
 * kind and whose File0 is an image. The kind comes from the query string or the referring page's
 * query, and other query values set the count, sizes, title length, link page and link target. A
 * duplicated copy of the strip lets the marquee loop with no visible jump.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.Base
{
    /// <summary>
    /// ImgRollJs 的摘要说明
    /// </summary>
    public class ImgRollJs : IHttpHandler
    {
        /// <summary>
        /// These defaults apply unless the query supplies a value. The url value is the page used
        /// for links when a record has no Url or Team.
        /// </summary>
        public string kind = "", url = "View.aspx", target = "_blank";
        public int amount = 20, rollWidth = 1000, width = 80, height = 60, length = 8;

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                //Url的Query信息实际上是QueryString参数
                NameValueCollection nv = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nv["kind"];
            }

            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null) amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                if (context.Request.QueryString["rollWidth"] != null) rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]);
                if (context.Request.QueryString["width"] != null) width = Convert.ToInt32(context.Request.QueryString["width"]);
                if (context.Request.QueryString["height"] != null) height = Convert.ToInt32(context.Request.QueryString["height"]);
                if (context.Request.QueryString["length"] != null) length = Convert.ToInt32(context.Request.QueryString["length"]);
                if (context.Request.QueryString["url"] != null) url = context.Request.QueryString["url"].ToString();
                if (context.Request.QueryString["target"] != null) target = context.Request.QueryString["target"].ToString();

                SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
                // amount and length are integers after Convert.ToInt32, and kind is a parameter
                // matched as a prefix. CHARINDEX = 1 means File0Type starts with image/, and
                // ISNULL turns NULL types into '' so those rows are excluded.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Base WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", cnn);
                cmd.Parameters.AddWithValue("@kind", kind);

                try
                {
                    if (cnn.State != ConnectionState.Open)
                        cnn.Open();

                    SqlDataReader dr = cmd.ExecuteReader();

                    // Attributes are left unquoted or double-quoted because the markup is wrapped
                    // in a single-quoted document.write. The mouse handlers use MyMar and speed,
                    // which the later script defines.
                    string html = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);>" +
                    "<table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";

                    while (dr.Read())
                    {
                        string urlValue = dr["Url"].ToString();
                        // A stored Url wins. Otherwise, with the app at the root, no Team and the
                        // defaults, kind 01 and Id 5 give /Base/View.aspx?kind=01&id=5.
                        if (string.IsNullOrEmpty(urlValue)) urlValue = ((HttpRuntime.AppDomainAppVirtualPath == "/") ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/" + (string.IsNullOrEmpty(dr["Team"].ToString()) ? url : dr["Team"].ToString()) + "?kind=" + dr["kind"].ToString() + "&id=" + dr["Id"].ToString();

                        // Both width and height are passed, so Img.ashx center-crops each
                        // thumbnail to exactly that size.
                        string pageURL = ((HttpRuntime.AppDomainAppVirtualPath == "/") ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/Img.ashx?id=" + dr["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        html += "<a href=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(urlValue)) + "\" target=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(target)) + "\" title = \"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString())) + "\"><img src=\"" + pageURL + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    // Roll2 stays empty here and is filled by the script with a copy of Roll1.
                    html += "</td><td id=Roll2></td></tr></table></div>";
                    context.Response.Write("document.write('" + html + "');");

                    // Every 30 ms the strip scrolls one pixel. Once scrollLeft reaches Roll1's
                    // width, the visible copy in Roll2 looks identical, so resetting to 0 appears
                    // seamless.
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;" +
                    "Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;}" +
                    " else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception ex)
                {
                    // Errors are logged and cleared, so the including page receives no strip, or
                    // only part of it.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ImgRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    cmd.Dispose();
                    cnn.Close();
                    cnn.Dispose();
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
