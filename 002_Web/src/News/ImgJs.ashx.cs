/*
 * Produces JavaScript whose document.write calls inject a slideshow banner for one Web_News item
 * with Censor = 1 into the including page. The item id is taken from the query string first. If
 * absent, it comes from the referring page's id, and failing that from the first matching item
 * whose Kind starts with the referrer's kind. Each of the row's image slots, among slots 0 to 9,
 * becomes a numbered button and an img tag served by Img.ashx at the requested width. The emitted
 * script loads jQuery, shows one image at a time, advances every four seconds and pauses while
 * hovered. A view is then recorded through Lib.MyView.
 */
using System;
using System.Web;
using System.Data;
using System.Collections.Specialized;

namespace Web.News
{
    public class ImgJs : IHttpHandler
    {
        /// <summary>
        /// These are the default banner dimensions in pixels. They can be overridden by the width
        /// and height query values and start fresh on each request because IsReusable is false.
        /// </summary>
        public int width = 640;
        public int height = 480;
        public void ProcessRequest(HttpContext context)
        {
            string id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                // This fallback lets the script tag be included without parameters; it then
                // follows the id or kind of the page that includes it.
                NameValueCollection nvc = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = nvc["id"];
                if (String.IsNullOrEmpty(id))
                {
                    // The query picks the top item by OrderNo, then by descending Id. An absent
                    // kind becomes an empty prefix, so LIKE '%' matches any non-null Kind.
                    id = Lib.GetField("Web_News", "TOP 1 Id", "Kind LIKE '" + (nvc["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }
            if (!String.IsNullOrEmpty(id))
            {
                // Width and height feed both the banner CSS and the Img.ashx URLs, so the images
                // are scaled to the banner width.
                if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }
                if (context.Request.QueryString["height"] != null) { height = Convert.ToInt32(context.Request.QueryString["height"]); }

                try
                {
                    // Only subject, body, and the name and type of slots 0 to 9 are fetched; the
                    // image bytes are loaded separately through Img.ashx. Quotes in id are doubled
                    // before it is embedded.
                    DataRow rowNews = Lib.GetFields("Web_News", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    if (rowNews != null)
                    {
                        // jQuery is written first so it is loaded before the banner script runs on
                        // document completion.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

                        string bannerCSS = "<style type=\"text/css\">";
                        bannerCSS = bannerCSS + "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        bannerCSS = bannerCSS + "#banner_list img {border:0px;}";
                        bannerCSS = bannerCSS + "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                        bannerCSS = bannerCSS + "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                        bannerCSS = bannerCSS + "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        bannerCSS = bannerCSS + "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        bannerCSS = bannerCSS + "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        bannerCSS = bannerCSS + "#banner_list a{position:absolute;}";
                        bannerCSS = bannerCSS + "</style>";

                        string bannerHTML = bannerCSS + "<div id=\"banner\">";
                        bannerHTML = bannerHTML + "<div id=\"banner_bg\"></div>";
                        bannerHTML = bannerHTML + "<div id=\"banner_info\"></div>";
                        bannerHTML = bannerHTML + "<ul>";
                        string List = "";
                        int num = 0;
                        // Slots are checked in order, and num counts only image slots, so the
                        // buttons are numbered 1 to num without gaps. For example, images in slots
                        // 0, 2 and 5 give buttons 1, 2 and 3, pointing at fid 0, 2 and 5.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (rowNews["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                num += 1;
                                bannerHTML = bannerHTML + "<li>" + num.ToString() + "</li>";
                                // Subject and file name are HTML-attribute-encoded and then
                                // JavaScript-string-encoded, because the markup ends up inside a
                                // single-quoted document.write literal. The alt text holds the
                                // file name, which the script shows in the info bar.
                                List = List + "<img src=\"" + ((HttpRuntime.AppDomainAppVirtualPath == "/") ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/News/Img.ashx?id=" + id + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(rowNews["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(rowNews["File" + i + "Name"].ToString())) + "\"/>";
                            }
                        }
                        bannerHTML = bannerHTML + "</ul>";
                        bannerHTML = bannerHTML + "<div id=\"banner_list\">";
                        bannerHTML = bannerHTML + List;
                        bannerHTML = bannerHTML + "</div>";
                        bannerHTML = bannerHTML + "</div>";
                        // The CSS and the entire banner markup are written in a single
                        // document.write call.
                        context.Response.Write("document.write('" + bannerHTML + "');");

                        string bannerJS = "<script type=\"text/javascript\">";
                        // Client-side state: t is the interval handle, n the index of the current
                        // image, and count the number of images.
                        bannerJS = bannerJS + "var t = n = 0, count;";
                        bannerJS = bannerJS + "function showAuto(){";
                        // showAuto moves n forward, wraps to 0 after the last image, and simulates
                        // a click on that button so the same code path handles both timer and user
                        // clicks.
                        bannerJS = bannerJS + "n = n >=(count - 1) ? 0 : ++n;";
                        bannerJS = bannerJS + "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        bannerJS = bannerJS + "document.onreadystatechange = function () {";
                        bannerJS = bannerJS + "if (document.readyState == \"complete\") {";
                        bannerJS = bannerJS + "count=$(\"#banner_list img\").length;";
                        bannerJS = bannerJS + "$(\"#banner_list img:not(:first-child)\").hide();";
                        bannerJS = bannerJS + "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                        bannerJS = bannerJS + "$(\"#banner li\").click(function() {";
                        // A button's text is its 1-based number, so subtracting one gives the
                        // image index.
                        bannerJS = bannerJS + "var i = $(this).text() - 1;";
                        bannerJS = bannerJS + "n = i;if (i >= count) return;";
                        bannerJS = bannerJS + "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                        // The click handler fades out the visible image, fades in the sibling at
                        // index i, and then highlights the clicked button while resetting the
                        // other buttons.
                        bannerJS = bannerJS + "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        bannerJS = bannerJS + "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        // The four-second cycle starts here; hovering the banner clears it, and
                        // leaving the banner starts a new interval.
                        bannerJS = bannerJS + "t = setInterval(\"showAuto()\", 4000);";
                        bannerJS = bannerJS + "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        bannerJS = bannerJS + "</script>";
                        context.Response.Write("document.write('" + bannerJS + "');");
                        // The view is recorded only after the script has been written and only
                        // when the row was found; id must parse as an integer at this point.
                        Lib.MyView("Web_News", Int32.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    // Single quotes in the exception message and source are doubled before the
                    // text is passed to the log.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "News.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
