/*
 * Emits JavaScript that writes a horizontally scrolling strip of thumbnails. It lists Web_News
 * items with Censor = 1 whose Kind starts with a given kind and whose File0Type begins with
 * image/. The kind comes from the query string or from the referrer's query. Item count, strip
 * width, thumbnail size, title length, default page and link target can all be overridden. Each
 * row becomes a link wrapping an Img.ashx thumbnail of slot 0. A small script copies the strip
 * into a second cell and scrolls it every 30 ms, pausing on mouseover.
 */
using System;
using System.Web;
using System.Data.SqlClient;

namespace Web.News
{
    public class ImgRollJs : IHttpHandler
    {
        /// <summary>
        /// These defaults are used unless a query value overrides them; a fresh instance per
        /// request keeps each request starting from them.
        /// </summary>
        public string kind = "";
        public int amount = 20;
        public int rollWidth = 1000;
        public int width = 80;
        public int height = 60;
        public int length = 8;
        public string url = "View.aspx";
        public string target = "_blank";
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                System.Collections.Specialized.NameValueCollection nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nvc["kind"];
            }
            if (!String.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null) { amount = Convert.ToInt32(context.Request.QueryString["amount"]); }
                if (context.Request.QueryString["rollWidth"] != null) { rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]); }
                if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }
                if (context.Request.QueryString["height"] != null) { height = Convert.ToInt32(context.Request.QueryString["height"]); }
                if (context.Request.QueryString["length"] != null) { length = Convert.ToInt32(context.Request.QueryString["length"]); }
                if (context.Request.QueryString["url"] != null) { url = context.Request.QueryString["url"].ToString(); }
                if (context.Request.QueryString["target"] != null) { target = context.Request.QueryString["target"].ToString(); }

                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                // CHARINDEX(...) = 1 keeps only rows whose slot 0 type begins with image/, so
                // every thumbnail request has an image to return. Quotes in kind are doubled
                // before it is used as a LIKE prefix.
                string tsqlField = "SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject,"
                    + length + ") AS Title,Subject,Url FROM Web_News WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE '" + kind.Replace("'", "''") + "%' Order By OrderNo,Id Desc";
                SqlCommand sqlComm = new SqlCommand(tsqlField, sqlConn);
                try
                {
                    if (sqlConn.State != System.Data.ConnectionState.Open) { sqlConn.Open(); }
                    SqlDataReader rower = sqlComm.ExecuteReader();
                    // The outer div is fixed at rollWidth by the thumbnail height with overflow
                    // hidden. The ids Roll and Roll1 are the elements the scroll script reads.
                    string tmpStr = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                    while (rower.Read())
                    {
                        string s_link = rower["Url"].ToString();
                        // A stored Url takes precedence. Otherwise the link goes to News/ followed
                        // by Team, or the url setting when Team is empty, plus kind and id. A root
                        // virtual path of "/" contributes nothing, so with the app at /site, empty
                        // Team and id 7 the link is /site/News/View.aspx?kind=k&id=7.
                        if (string.IsNullOrEmpty(s_link)) { s_link = ((HttpRuntime.AppDomainAppVirtualPath == "/") ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/News/" + (string.IsNullOrEmpty(rower["Team"].ToString()) ? url : rower["Team"].ToString()) + "?kind=" + rower["kind"].ToString() + "&id=" + rower["Id"].ToString(); }
                        // Img.ashx receives both width and height, so each thumbnail is
                        // center-cropped to exactly that size.
                        string s_img = ((HttpRuntime.AppDomainAppVirtualPath == "/") ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/News/Img.ashx?id=" + rower["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        tmpStr = tmpStr + "<a href=\"" + EncodeAttribute(s_link) + "\" target=\"" + EncodeAttribute(target) + "\" title = \"" + EncodeAttribute(rower["Subject"].ToString()) + "\"><img src=\"" + s_img + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    tmpStr = tmpStr + "</nobr></td><td id=Roll2></td></tr></table></div>";
                    context.Response.Write("document.write('" + tmpStr + "');");
                    // Copying Roll1 into Roll2 makes the loop seamless. When scrollLeft reaches
                    // Roll1's width, the view shows the copy, which looks identical to the start,
                    // and scrollLeft jumps back to 0.
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "News.ImageRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    sqlComm.Dispose();
                    sqlConn.Close(); sqlConn.Dispose();
                }
            }
        }

        /// <summary>
        /// The value is HTML-attribute-encoded first and then JavaScript-string-encoded, so it
        /// survives both the double-quoted attribute and the single-quoted document.write literal.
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
