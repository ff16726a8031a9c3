/*
 * Serves JavaScript that writes an image slideshow for one kind into the page that includes it.
 * ProcessRequest takes the kind from the query string or, failing that, from the referring page's
 * query, and reads the size and link settings. It then queries Web_Info for published rows whose
 * first file is an image. When rows exist it makes three document.write calls in order: a jQuery
 * script tag, then the styles and banner markup with one numbered button and one linked image per
 * row, then a script that drives the slides.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Data;

namespace Web.Info
{
    /// <summary>
    /// class Info_SlideJS
    /// </summary>
    public class SlideJs : IHttpHandler
    {
        /// <summary>
        /// 分类
        /// </summary>
        public string kind = "";
        /// <summary>
        /// 条数
        /// </summary>
        public int amount = 5;
        /// <summary>
        /// 字符数
        /// </summary>
        public int length = 11;
        /// <summary>
        /// 宽度
        /// </summary>
        public int width = 332;
        /// <summary>
        /// 高度
        /// </summary>
        public int height = 249;
        /// <summary>
        /// Url
        /// </summary>
        public string url = "View.aspx";
        /// <summary>
        /// 打开方式
        /// </summary>
        public string target = "_blank";

        /// <summary>
        /// ProcessRequest
        /// </summary>
        /// <param name="context">HttpContext</param>
        public void ProcessRequest(HttpContext context)
        {
            // An explicit kind parameter wins. Otherwise the kind comes from the Referer query, so
            // a page at ...?kind=0006 that includes this script without parameters shows kind
            // 0006.
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nvc["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                // These conversions run before the try block, so a non-numeric value throws
                // FormatException that is neither caught nor logged here.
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
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["url"] != null)
                {
                    url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // The kind is bound as @kind, while amount and length are integers spliced in.
                // CHARINDEX(...) = 1 keeps only rows whose File0Type starts with image/, and a
                // null type becomes '' and is dropped.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Info WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", conn);
                cmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = cmd.ExecuteReader();

                    // With no matching rows nothing at all is written, not even the jQuery tag.
                    if (dr.HasRows)
                    {
                        // The relative src resolves against the including page's address, not this
                        // handler's, and the slide script below needs the $ it loads.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                        //内容
                        string str = "<style type=\"text/css\">";
                        // Only the banner box takes width and height; the same two values are also
                        // passed to Img.ashx for each image.
                        str += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        str += "#banner_list img {border:0px;}";
                        str += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}";
                        str += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}";
                        str += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        str += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        str += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        str += "#banner_list a{position:absolute;}";
                        str += "</style>";
                        str += "<div id=\"banner\">";
                        str += "<div id=\"banner_bg\"></div>";
                        str += "<div id=\"banner_info\"></div>";
                        str += "<ul>";

                        string a = "";
                        // i numbers the buttons from 1. The client script maps button text back to
                        // a zero-based anchor index, so buttons and anchors must be appended in
                        // the same order.
                        var i = 0;
                        while (dr.Read())
                        {
                            i++;
                            str = str + "<li>" + i + "</li>";
                            // Each image comes from Img.ashx with the row id, fid=0 and the banner
                            // size; at the root with defaults this is
                            // /Info/Img.ashx?id=12&fid=0&width=332&height=249.
                            string imgUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/Img.ashx?id=" + dr["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                            // The click target is the row's Url when it is set, otherwise
                            // /Info/{url}?kind=...&id=..., with the url field as the page name.
                            string newImgUrl = dr["Url"].ToString();
                            if (string.IsNullOrEmpty(newImgUrl))
                            {
                                newImgUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/" + url + "?kind=" + dr["kind"].ToString() + "&id=" + dr["Id"].ToString();
                            }
                            // alt carries the subject cut to length characters and becomes the
                            // caption; title carries the full subject.
                            a = a + "<a href=\"" + HttpUtility.HtmlAttributeEncode(newImgUrl) + "\" target=\"" + HttpUtility.HtmlAttributeEncode(target) + "\"><img src=\"" + HttpUtility.HtmlAttributeEncode(imgUrl) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(dr["Subject"].ToString()) + "\" alt=\"" + HttpUtility.HtmlAttributeEncode(dr["Title"].ToString()) + "\"/></a>";
                        }
                        str += "</ul>";
                        str += "<div id=\"banner_list\">";
                        str += a;
                        str += "</div>";
                        str += "</div>";
                        // Markup and script go out in separate document.write calls, each
                        // JavaScript-escaped to fit a single-quoted literal.
                        context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(str) + "');");
                        //脚本
                        str = "<script type=\"text/javascript\">";
                        str += "var t = n = 0, count;";
                        str += "function showAuto(){";
                        // showAuto advances n and wraps to 0 after the last slide, so with count 5
                        // the step after 4 is 0; it then simulates a click on that button.
                        str += "n = n >=(count - 1) ? 0 : ++n;";
                        str += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        // Setup waits for readyState "complete", when the written anchors exist
                        // and jQuery has loaded. Assigning onreadystatechange replaces any handler
                        // the page set before.
                        str += "document.onreadystatechange = function () {";
                        str += "if (document.readyState == \"complete\") {";
                        str += "count=$(\"#banner_list a\").length;";
                        str += "$(\"#banner_list a:not(:first-child)\").hide();";
                        str += "$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));";
                        str += "$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});";
                        str += "$(\"#banner li\").click(function() {";
                        // Button text "3" gives index 2, and n is synced so the timer continues
                        // from the clicked slide.
                        str += "var i = $(this).text() - 1;";
                        str += "n = i;if (i >= count) return;";
                        str += "$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));";
                        // unbind drops the previous caption handler so that one click opens only
                        // the current slide's link.
                        str += "$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});";
                        // The visible anchor fades out and the chosen sibling fades in; the
                        // clicked button is highlighted and the others are reset.
                        str += "$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        str += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        str += "t = setInterval(\"showAuto()\", 4000);";
                        // Hovering over the banner stops the 4-second timer, and leaving it starts
                        // a new one.
                        str += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        str += "</script>";
                        context.Response.Write("document.write('" + HttpUtility.JavaScriptStringEncode(str) + "');");
                    }
                }
                catch (Exception err)
                {
                    // Quotes in the message and source are doubled before logging, and ClearError
                    // then clears the server's last error.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Info.SlideJs：" + err.Message.Replace("'", "''"), "", err.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Runs whether or not the query succeeded, disposing the command and closing
                    // the connection.
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }
        /// <summary>
        /// IsReusable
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
