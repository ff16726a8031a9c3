/*
 * Builds an image slideshow for a category and returns it as JavaScript that writes a jQuery
 * script tag, the styled banner markup and the script that runs it. Only articles whose File0Type
 * starts with image/ are read, newest first. Each one becomes a numbered button plus a linked
 * picture served by img.ashx at the banner size. The generated script shows one picture at a time,
 * fades between pictures on button clicks, advances every four seconds and pauses while the
 * pointer is over the banner. If no image articles match, nothing at all is written, and database
 * errors are logged and swallowed.
 */
using System;
using System.Web;
using System.Data.SqlClient;

namespace Web.Archive
{
    /// <summary>幻灯片输出静态化</summary>
    public class SlideJs : IHttpHandler
    {
        public string kind = "";       // 文章分类
        public int amount = 5;        // 获取条数
        public int length = 11;        // 截断长度
        /// <summary>
        /// Width and height size the banner and are also passed on to img.ashx for each picture.
        /// </summary>
        public int width = 332;        // 宽度
        public int height = 249;       // 高度
        public string url = "View.aspx"; // 文章地址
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
                if (context.Request.QueryString["length"] != null)
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                if (context.Request.QueryString["width"] != null)
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                if (context.Request.QueryString["height"] != null)
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                if (context.Request.QueryString["url"] != null)
                    url = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(context.Request.QueryString["url"].ToString()));
                if (context.Request.QueryString["target"] != null)
                    target = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(context.Request.QueryString["target"].ToString()));

                SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Archive WHERE Censor = 1 "
                                                            + " AND CHARINDEX('image/', File0Type) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", Conn);
                cmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (Conn.State != System.Data.ConnectionState.Open)
                    {
                        Conn.Open();
                    }
                    SqlDataReader sdrReader = cmd.ExecuteReader();
                    // Checking HasRows first means an empty category writes no script tag and no
                    // empty banner.
                    if (sdrReader.HasRows)//有数据
                    {
                        // The script path is relative, so it resolves against the URL of the page
                        // that includes this handler.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                        string strResult = "<style type=\"text/css\">";
                        strResult += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        strResult += "#banner_list img {border:0px;}";
                        strResult += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}";
                        strResult += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}";
                        strResult += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        strResult += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        strResult += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        strResult += "#banner_list a{position:absolute;}";
                        strResult += "</style>";
                        strResult += "<div id=\"banner\">";
                        strResult += "<div id=\"banner_bg\"></div>";
                        strResult += "<div id=\"banner_info\"></div>";
                        // The numbered buttons are written first, while the picture links are
                        // collected in link and appended after the list inside banner_list.
                        strResult += "<ul>";
                        string link = "";
                        int i = 0;
                        while (sdrReader.Read())
                        {
                            i++;
                            // Button text is the 1-based position, which the click handler turns
                            // back into an index.
                            strResult = strResult + "<li>" + i.ToString() + "</li>";
                            string img = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/Img.ashx?id=" + sdrReader["Id"].ToString()
                                             + "&fid=0&width=" + width + "&height=" + height;
                            string href = HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdrReader["Url"].ToString()));
                            if (string.IsNullOrEmpty(href)) // 如果无外部地址
                                href = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Archive/" + url + "?kind=" + sdrReader["kind"].ToString() + "&id=" + sdrReader["Id"].ToString();
                            // The picture's title is the full subject and its alt is the truncated
                            // Title, which the script shows in banner_info.
                            link += "<a href=\"" + href + "\" target=\"" + target + "\"><img src=\"" + img + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdrReader["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdrReader["Title"].ToString())) + "\"/></a>";
                        }
                        strResult += "</ul>";
                        strResult += "<div id=\"banner_list\">";
                        strResult += link;
                        strResult += "</div>";
                        strResult += "</div>";
                        context.Response.Write("document.write('" + strResult + "');");

                        strResult = "<script type=\"text/javascript\">";
                        // t holds the interval timer and n the current index; n is assigned
                        // without var and so becomes a page global.
                        strResult += "var t = n = 0, count;";
                        strResult += "function showAuto(){";
                        // showAuto wraps around: with count 3 and n at 2 it goes back to 0, then
                        // clicks that button, so automatic and manual changes share one path.
                        strResult += "n = n >=(count - 1) ? 0 : ++n;";
                        strResult += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        // Setup waits for readyState complete, by which time the jQuery file
                        // written above has loaded; assigning onreadystatechange replaces any
                        // handler set earlier.
                        strResult += "document.onreadystatechange = function () {";
                        strResult += "if (document.readyState == \"complete\") {";
                        strResult += "count=$(\"#banner_list a\").length;";
                        // All pictures but the first are hidden, and the caption and its click
                        // start on the first picture.
                        strResult += "$(\"#banner_list a:not(:first-child)\").hide();";
                        strResult += "$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));";
                        strResult += "$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});";
                        strResult += "$(\"#banner li\").click(function() {";
                        strResult += "var i = $(this).text() - 1;"; //获取Li元素内的值，即1，2，3，4
                        // Setting n here lets auto-advance continue from the clicked picture; an
                        // index past the last picture stops the handler.
                        strResult += "n = i;if (i >= count) return;";
                        strResult += "$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));";
                        // unbind drops the previous caption handler, so a click opens only the
                        // current picture's link.
                        strResult += "$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});";
                        // The visible picture fades out over 500 ms while picture i, found among
                        // its parent's children, fades in over 1000 ms.
                        strResult += "$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        // The clicked button is highlighted and the others are reset to the normal
                        // colours.
                        strResult += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        strResult += "t = setInterval(\"showAuto()\", 4000);";
                        // Hovering over the banner clears the timer, and leaving it starts a new
                        // 4000 ms interval.
                        strResult += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        strResult += "</script>";
                        // The script block is also written through document.write, so it runs once
                        // inserted into the page.
                        context.Response.Write("document.write('" + strResult + "');");
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Archive.SlideJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
