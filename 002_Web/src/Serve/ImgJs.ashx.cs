/*
 * Writes document.write statements that build a jQuery slideshow for one approved Web_Serve record
 * in the page that includes this script. The record id comes from the query, else from the
 * referring page's id, else from the top approved record of the referrer's kind. Each of the ten
 * file slots that holds an image becomes a numbered button plus an image served by Img.ashx at the
 * slide width. The emitted client script rotates the images every four seconds and pauses on
 * hover; once the output is written, the record is passed to Lib.MyView.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;
using System.Collections.Specialized;
using System.Text;

namespace Web.Serve
{
    /// <summary>
    /// Handler 文件幻灯片文章请求
    /// </summary>
    public class ImgJs : IHttpHandler
    {
        #region 类属性

        /// <summary>
        /// 幻灯片宽度。
        /// </summary>
        public int width = 640;

        /// <summary>
        /// 幻灯片高度。
        /// </summary>
        public int height = 480;
        #endregion
        public void ProcessRequest(HttpContext context)
        {
            // id stays empty, and nothing is written, when the query has no id and there is no
            // referrer.
            string id = "";
            if (context.Request.QueryString["id"] != null)
            {
                id = context.Request.QueryString["id"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nv = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                id = nv["id"];
                if (string.IsNullOrEmpty(id))
                {
                    // When the referrer has no kind, the prefix is empty and LIKE '%' matches
                    // every approved record. The first record by OrderNo, then by descending Id,
                    // is used.
                    id = Lib.GetField("Web_Serve", "TOP 1 Id", "Kind LIKE '" + (nv["kind"] ?? "").Replace("'", "''") + "%' AND Censor = 1 Order By OrderNo,Id Desc").ToString();
                }
            }
            if (!string.IsNullOrEmpty(id))
            {
                // Width and height only size the #banner box; the images themselves are requested
                // by width alone.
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
                    // Reads the subject, the body and the name/type pairs for slots File0 through
                    // File9. A record that is missing or not approved produces no output.
                    DataRow rowSect = Lib.GetFields("Web_Serve", "Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Id = '" + id.Replace("'", "''") + "' AND Censor = 1");
                    if (rowSect != null)
                    {
                        // Everything goes out as single-quoted document.write arguments, so the
                        // markup built below must not contain an unescaped single quote or line
                        // break.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                        string buf = "<style type=\"text/css\">";
                        buf += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        buf += "#banner_list img {border:0px;}";
                        buf += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:26px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:100%;}";
                        buf += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;}";
                        buf += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        buf += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        buf += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        buf += "#banner_list a{position:absolute;}";
                        buf += "</style>";
                        buf += "<div id=\"banner\">";
                        buf += "<div id=\"banner_bg\"></div>";
                        buf += "<div id=\"banner_info\"></div>";
                        buf += "<ul>";

                        string imgs = "";
                        int t = 0;
                        // t counts only image slots, so the buttons stay contiguous. For example,
                        // image slots 0, 2 and 5 become buttons 1, 2 and 3, with the images in the
                        // same order; the client script relies on this when it maps button text
                        // minus one to an image index.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (rowSect["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                t++;
                                buf += "<li>" + t + "</li>";
                                // Subject and file name are HTML-attribute encoded and then
                                // JavaScript-string encoded, so they hold up both inside the
                                // attribute and inside the quoted document.write argument. The alt
                                // text later serves as the caption. The virtual path prefix is
                                // dropped when the application runs at the site root, which avoids
                                // a double slash.
                                imgs += "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Serve/Img.ashx?id=" + HttpUtility.UrlEncode(id) + "&fid=" + i + "&width=" + this.width + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(rowSect["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(rowSect["File" + i + "Name"].ToString())) + "\"/>";
                            }
                        }
                        buf += "</ul>";
                        buf += "<div id=\"banner_list\">";
                        buf += imgs;
                        buf += "</div>";
                        buf += "</div>";
                        context.Response.Write("document.write('" + buf + "');");
                        // The client script waits for readyState complete, so that jQuery from the
                        // first document.write and all the images exist before it counts and hides
                        // them.
                        StringBuilder sb = new StringBuilder("<script type=\"text/javascript\">");
                        sb.Append("var t = n = 0, count;");
                        sb.Append("function showAuto(){");
                        // showAuto advances n, wrapping to 0 after the last image, then simulates
                        // a click on that button, so automatic and manual changes share one path.
                        sb.Append("n = n >=(count - 1) ? 0 : ++n;");
                        sb.Append("$(\"#banner li\").eq(n).trigger(\"click\");}");
                        sb.Append("document.onreadystatechange = function () {");// 当页面加载状态改变的时候执行这个方法.
                        sb.Append("if (document.readyState == \"complete\") {");//loading解析，complete，loaded加载完成
                        sb.Append("count=$(\"#banner_list img\").length;");
                        sb.Append("$(\"#banner_list img:not(:first-child)\").hide();");
                        sb.Append("$(\"#banner_info\").text($(\"#banner_list img:first-child\").attr(\"alt\"));");
                        sb.Append("$(\"#banner li\").click(function() {");
                        // The click handler sets n to the chosen index so the timer continues from
                        // there. It then swaps the caption, fades the visible image out while
                        // fading the chosen one in, and highlights the clicked button.
                        sb.Append("var i = $(this).text() - 1;");/*获取Li元素内的值，即1，2，3，4*/
                        sb.Append("n = i;if (i >= count) return;");
                        sb.Append("$(\"#banner_info\").text($(\"#banner_list img\").eq(i).attr(\"alt\"));");
                        sb.Append("$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);");
                        sb.Append("$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});");
                        sb.Append("t = setInterval(\"showAuto()\", 4000);");
                        // Hovering clears the interval and leaving restarts it, so the slideshow
                        // pauses while the pointer is over the banner.
                        sb.Append("$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}");
                        sb.Append("</script>");
                        context.Response.Write("document.write('" + sb + "');");

                        // Reached only after the record was found and its markup written; id is
                        // parsed as an integer here.
                        Lib.MyView("Web_Serve", int.Parse(id), context.User.Identity.Name);
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged with quotes doubled and the pending error cleared;
                    // output already written stays in the response.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Serve.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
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
