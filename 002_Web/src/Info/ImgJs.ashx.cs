/*
 * Returns JavaScript that a page embeds with a script tag to draw an image slideshow for one
 * Web_Info entry. The entry id comes from the query, else from the referring page's id, else from
 * the first Censor = 1 entry under the referrer's kind. Each of the ten file slots whose type
 * starts with image/ becomes a numbered button and an img tag served by Img.ashx. The emitted
 * script rotates the images every four seconds, pauses on hover and jumps on button clicks. A view
 * is recorded through Lib.MyView once the markup is written.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Collections.Specialized;

namespace Web.Info
{
    public class ImgJs : IHttpHandler
    {
        #region 参数

        /// <summary>
        /// Default banner box size in pixels; width is also sent to Img.ashx for each image, while
        /// height only sizes the box.
        /// </summary>
        public int width = 640;
        public int height = 480;

        #endregion

        #region 输出Js
        public void ProcessRequest(HttpContext context)
        {
            #region 参数
            String Id = "";
            if (context.Request.QueryString["id"] != null)
            {
                Id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                // When this handler is loaded by a script tag, the referrer is the embedding page,
                // so its query string supplies id or kind.
                NameValueCollection qscoll = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                Id = qscoll["id"];
                if (string.IsNullOrEmpty(Id))
                {
                    // Kind is matched as a prefix and the first entry by OrderNo, then highest Id,
                    // is taken; a referrer without kind gives an empty prefix that matches any
                    // Censor = 1 entry.
                    Id = Lib.GetField("Web_Info", "TOP 1 Id", "Kind LIKE '" + ("" + qscoll["kind"]).Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }

            // Without an id nothing is written.
            if (!string.IsNullOrEmpty(Id))
            {
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                #endregion

                try
                {
                    // Only Censor = 1 entries are shown; the id is compared as a quoted string
                    // after doubling single quotes.
                    DataRow Row = Lib.GetFields("Web_Info", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + Id.Replace("'", "''") + "' AND Censor = 1");
                    if (Row != null)
                    {
                        // The jQuery path is relative, so it resolves against the embedding page's
                        // URL, not this handler's.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

                        // All this markup ends up inside a single-quoted document.write string, so
                        // the literals use only double quotes.
                        String Pimg = "<style type=\"text/css\">";
                        Pimg += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";

                        Pimg += "#banner_list img {border:0px;}";
                        Pimg += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                        Pimg += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                        Pimg += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";

                        //竖列菜单
                        Pimg += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        Pimg += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";

                        Pimg += "#banner_list a{position:absolute;}";

                        Pimg += "</style>";
                        Pimg += "<div id=\"banner\">";
                        Pimg += "<div id=\"banner_bg\"></div>";
                        Pimg += "<div id=\"banner_info\"></div>";

                        //竖列菜单
                        Pimg += "<ul>";

                        string Imgs = "";
                        int ImgNum = 0;
                        // Non-image slots are skipped but ImgNum keeps the buttons numbered
                        // without gaps: images in slots 0, 3 and 7 give buttons 1, 2 and 3.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (Row["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                ImgNum++;
                                //竖列菜单
                                Pimg += "<li>" + (ImgNum).ToString() + "</li>";
                                // Only width is sent, so Img.ashx derives each height from the
                                // image's ratio, serves the image unchanged when it is not wider,
                                // and may use 358 for a mobile session; subject and file name are
                                // HTML-attribute encoded, then JavaScript-string encoded.
                                Imgs += "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/Img.ashx?id=" + Id + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(Row["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(Row["File" + i + "Name"].ToString())) + "\"/>";
                            }
                        }

                        //竖列菜单
                        Pimg += "</ul>";

                        //动作也列表框
                        Pimg += "<div id=\"banner_list\">";
                        Pimg += Imgs;
                        Pimg += "</div>";

                        Pimg += "</div>";

                        context.Response.Write("document.write('" + Pimg + "');");

                        //播放图片
                        String Script = "<script type=\"text/javascript\">";
                        // Script globals: t is the timer, n the index of the image shown, count
                        // the number of images.
                        Script += "var t = n = 0, count;";
                        Script += "function showAuto(){";
                        // Advances n, wrapping to 0 after the last image, and reuses the click
                        // handler to switch.
                        Script += "n = n >=(count - 1) ? 0 : ++n;";
                        Script += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        Script += "document.onreadystatechange = function () {";
                        // Waits for a complete document because the images are written during
                        // loading and must exist before they are counted.
                        Script += "if (document.readyState == \"complete\") {";//页面加载完成后执行该函数
                        Script += "count=$(\"#banner_list img\").length;";
                        Script += "$(\"#banner_list img:not(:first-child)\").hide();";
                        Script += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                        Script += "$(\"#banner li\").click(function() {";//竖列菜单
                        // The button label minus 1 is the image index, which relies on the
                        // gap-free numbering; setting n makes auto-play continue from the clicked
                        // image.
                        Script += "var i = $(this).text() - 1;";//竖列菜单
                        Script += "n = i;if (i >= count) return;";
                        Script += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                        // The visible image fades out over 500 ms while image i fades in over 1000
                        // ms.
                        Script += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        Script += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";//竖列菜单
                        Script += "t = setInterval(\"showAuto()\", 4000);";
                        // Hovering the banner stops the rotation and leaving restarts it at 4000
                        // ms.
                        Script += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        Script += "</script>";
                        context.Response.Write("document.write('" + Script + "');");

                        // Runs only after a row was found and all markup written, recording the
                        // view with the current user name.
                        Lib.MyView("Web_Info", int.Parse(Id), context.User.Identity.Name);
                    }
                }
                catch (Exception Ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Info.ImgJs：" + Ex.Message.Replace("'", "''"), "", Ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
            }
        }
        #endregion

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
