/*
 * Returns JavaScript that uses document.write to build a slideshow banner for one Web_Base record.
 * The id comes from the query string or the referring page's query. If the referrer has no id, the
 * first approved record whose kind starts with the referrer's kind is used. The output includes a
 * jQuery include, CSS, numbered buttons, and images served by Img.ashx, followed by a script that
 * fades between them every four seconds. A view is recorded once the output has been written.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.Base
{
    /// <summary>
    /// ImgJs 的摘要说明
    /// </summary>
    public class ImgJs : IHttpHandler
    {
        /// <summary>
        /// The default banner size is 640x480. Query values override it, and the width is also
        /// passed on to each image URL.
        /// </summary>
        public int width = 640, height = 480;

        public void ProcessRequest(HttpContext context)
        {
            string id = "";

            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                //Url的Query信息实际上是QueryString参数
                NameValueCollection nv = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = nv["id"];

                if (string.IsNullOrEmpty(id))
                {
                    // A missing kind becomes "", so the filter is LIKE '%' and matches any kind.
                    // The top row by OrderNo, then highest Id, is chosen.
                    id = Lib.GetField("Web_Base", "TOP 1 Id", "Kind LIKE '" + (nv["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }

            // An empty id writes nothing at all.
            if (!string.IsNullOrEmpty(id))
            {
                if (context.Request.QueryString["width"] != null) width = Convert.ToInt32(context.Request.QueryString["width"]);
                if (context.Request.QueryString["height"] != null) height = Convert.ToInt32(context.Request.QueryString["height"]);

                try
                {
                    // Only approved (Censor = 1) rows are shown, and quotes in id are doubled for
                    // the string literal.
                    DataRow ds = Lib.GetFields("Web_Base", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    if (ds != null)
                        {
                        // The relative jQuery path is resolved against the including page's URL,
                        // not against this handler's.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

                        //样式
                        string html = "<style type=\"text/css\">";
                        // The markup uses only double quotes because it is later wrapped in a
                        // single-quoted document.write string.
                        html += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        html += "#banner_list img {border:0px;}";
                        html += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                        html += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                        html += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        html += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        html += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        html += "#banner_list a{position:absolute;}";
                        html += "</style>";

                        html += "<div id=\"banner\">";
                        html += "<div id=\"banner_bg\"></div>";
                        html += "<div id=\"banner_info\"></div>";
                        html += "<ul>";
                        string list = "";
                        int n = 0;

                        //图片组
                        for (int i = 0; i <= 9; i++)
                        {
                            // Checks all ten file slots and numbers a button only for image slots,
                            // so numbering follows image order, not slot index. For example,
                            // images in slots 1 and 4 get buttons 1 and 2.
                            if (ds["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                n++;
                                html += "<li>" + n.ToString() + "</li>";

                                // The root application path "/" becomes "" to avoid a double
                                // slash. Only the width is sent, so Img.ashx derives the height
                                // from the aspect ratio. The texts are attribute-encoded and then
                                // JavaScript-string-encoded to survive both layers.
                                list += "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/Img.ashx?id=" + id + "&fid=" + i + "&width=" + width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(ds["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(ds["File" + i + "Name"].ToString())) + "\"/>";
                            }
                        }

                        html += "</ul>";

                        html += "<div id=\"banner_list\">";
                        html += list;
                        html += "</div>";
                        html += "</div>";

                        // Writes all the markup as one document.write call, which runs while the
                        // including page is still loading.
                        context.Response.Write("document.write('" + html + "');");

                        //自动切换
                        html = "<script type=\"text/javascript\">";
                        html += "var t = n = 0, count;";
                        html += "function showAuto(){";
                        // Advances the slide and wraps at the end. For example, with 3 images n
                        // goes 0, 1, 2, 0.
                        html += "n = n >=(count - 1) ? 0 : ++n;";
                        html += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        html += "document.onreadystatechange = function () {";
                        html += "if (document.readyState == \"complete\") {";
                        // Setup waits until the document is complete, so all images exist before
                        // they are counted and all but the first are hidden.
                        html += "count=$(\"#banner_list img\").length;";
                        html += "$(\"#banner_list img:not(:first-child)\").hide();";
                        html += "$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));";
                        html += "$(\"#banner li\").click(function() {";
                        // The button text is the 1-based number, so subtracting 1 gives the image
                        // index. The click also updates n, so autoplay continues from the clicked
                        // slide.
                        html += "var i = $(this).text() - 1;";
                        html += "n = i;if (i >= count) return;";
                        html += "$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));";
                        html += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        html += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        html += "t = setInterval(\"showAuto()\", 4000);";
                        // Autoplay fires every 4000 ms and stops while the pointer is over the
                        // banner.
                        html += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        html += "</script>";

                        context.Response.Write("document.write('" + html + "');");

                        //增加点击量
                        Lib.MyView("Web_Base", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged and cleared, so the including page receives no script, or
                    // only part of it.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
