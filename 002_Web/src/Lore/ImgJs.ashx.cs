/*
 * Emits JavaScript that uses document.write to inject a jQuery include, a styled slideshow banner
 * and its controller script for one censored Web_Lore row. The row id comes from the query string,
 * or else from the referring page's id. Failing both, it is the first censored row whose Kind
 * starts with the referrer's kind. Each file slot holding an image becomes a numbered button and
 * an img served by Img.ashx at the banner width, and the client script cycles through them every
 * four seconds. After writing, the view is recorded through Lib.MyView.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Web.Lore
{
    /// <summary>
    /// ImgJs 的摘要说明
    /// </summary>
    public class ImgJs : IHttpHandler
    {
        /// <summary>
        /// Banner box size in pixels, overridable by the query. Only the width is forwarded to
        /// Img.ashx, which then derives each image's height from its own ratio.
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
                NameValueCollection qscoll = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = qscoll["id"];
                // Without a referrer kind, the pattern becomes '%' and matches every kind.
                if (string.IsNullOrEmpty(id))
                {
                    id = Lib.GetField("Web_Lore", "TOP 1 Id", "Kind LIKE '" + (qscoll["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                try
                {
                    // int.Parse turns a non-numeric id into an exception caught below. When no
                    // censored row matches, lore is null and nothing is written.
                    DataRow lore = Lib.GetFields("Web_Lore",
                                                 "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type",
                                                 "Id = '" + int.Parse(id) + "' AND Censor = 1");
                    if (lore != null)
                    {
                        // Each fragment is wrapped in a single-quoted JavaScript string, so the
                        // literal markup here uses only double quotes.
                        string script1 = "document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');";
                        context.Response.Write(script1);

                        string style = "<style type=\"text/css\">";
                        style += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        style += "#banner_list img {border:0px;}";

                        style += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";

                        style += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";

                        style += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        style += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        style += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        style += "#banner_list a{position:absolute;}";
                        style += "</style>";

                        style += "<div id=\"banner\">";
                        style += "<div id=\"banner_bg\"></div>";
                        style += "<div id=\"banner_info\"></div>";
                        style += "<ul>";
                        string imgtag = "";
                        int num = 0;
                        // Slots File0 to File9 are scanned in order, and buttons are numbered
                        // consecutively over image slots only. For example, images in slots 0 and
                        // 3 get buttons 1 and 2, with fid=0 and fid=3. The click handler depends
                        // on this, mapping the button text minus one to the img at that position.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (lore["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                num++;
                                style += "<li>" + num + "</li>";
                                // A root application has the virtual path "/", which becomes an
                                // empty prefix to avoid a double slash. Subject and file name are
                                // HTML-attribute encoded and then JavaScript-string encoded, so
                                // they fit inside both the attribute and the surrounding
                                // single-quoted string.
                                imgtag += "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/Img.ashx?id=" + id + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(lore["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(lore["File" + i + "Name"].ToString())) + "\"/>";
                            }
                        }

                        style += "</ul>";
                        style += "<div id=\"banner_list\">";
                        style += imgtag;
                        style += "</div>";
                        style += "</div>";
                        context.Response.Write("document.write('" + style + "');");

                        style = "<script type=\"text/javascript\">";

                        // n is the index of the shown image and t is the interval handle. showAuto
                        // advances n, wrapping to 0 after the last image, and simulates a click on
                        // that button.
                        style += "var t = n = 0, count;";
                        style += "function showAuto(){";

                        style += "n = n >=(count - 1) ? 0 : ++n;";

                        style += "$(\"#banner li\").eq(n).trigger(\"click\");}";

                        // Setup waits until the document is complete, so the written img elements
                        // exist. It hides all but the first image, shows the first alt text, and
                        // binds the buttons to fade between images and highlight the chosen one.
                        // It then starts the 4-second timer and pauses it while the pointer is
                        // over the banner.
                        style += "document.onreadystatechange = function () {";
                        style += "if (document.readyState == \"complete\") {";

                        style += "count=$(\"#banner_list img\").length;";
                        style += "$(\"#banner_list img:not(:first-child)\").hide();";
                        style += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                        style += "$(\"#banner li\").click(function() {";
                        style += "var i = $(this).text() - 1;";
                        style += "n = i;if (i >= count) return;";
                        style += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                        style += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        style += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        style += "t = setInterval(\"showAuto()\", 4000);";
                        style += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});";

                        style += "}}";
                        style += "</script>";

                        context.Response.Write("document.write('" + style + "');");

                        // The view is recorded only after a row was found and the script was
                        // written.
                        Lib.MyView("Web_Lore", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception e)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Lore.ImgJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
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
