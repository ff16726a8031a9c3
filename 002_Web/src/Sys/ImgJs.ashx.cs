/*
 * Emits JavaScript that writes an image slideshow into the calling page for the newest approved
 * Web_Sys row of a given kind. The kind comes from this request's query string, or else from the
 * query string of the referring page. The script loads jQuery and writes a sized banner div with
 * one img per image attachment, each pointing at Img.ashx. It then adds a timer that cross-fades
 * through the images.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web;

namespace Web.Sys
{
    /// <summary>
    /// Summary description for ImgJs
    /// </summary>
	public class ImgJs : IHttpHandler {

        /// <summary>
        /// These are the default banner size in pixels, and each is replaced only by a query value
        /// that parses as an integer.
        /// </summary>
        public int width = 1000;
        public int height = 500;

		public void ProcessRequest (HttpContext context)
        {
            string kind = "";
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection referrer = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                // When no kind is in the query string, the Referer's own query string is parsed,
                // so a script tag without parameters picks up the kind of the page that includes
                // it.
                kind = referrer["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["width"] != null)
                {
                    int parsedWidth;
                    if (int.TryParse(context.Request.QueryString["width"], out parsedWidth)) width = parsedWidth;
                }
                if (context.Request.QueryString["height"] != null)
                {
                    int parsedHeight;
                    if (int.TryParse(context.Request.QueryString["height"], out parsedHeight)) height = parsedHeight;
                }

                try
                {
                    // The field list and condition pick one row: the highest Id with the matching
                    // Kind and Censor = 1. Single quotes in kind are doubled before it is placed
                    // inside the quoted literal.
                    DataRow row = Lib.GetFields("Web_Sys", "TOP 1 Id,Subject,Body,File0Name,File0Type,File1Name,File1Type,File2Name,File2Type,File3Name,File3Type,File4Name,File4Type,File5Name,File5Type,File6Name,File6Type,File7Name,File7Type,File8Name,File8Type,File9Name,File9Type", "Kind = '" + kind.Replace("'", "''") + "' AND Censor = 1 ORDER BY Id DESC");
                    if (row != null)
                    {
                        // All markup is built with double quotes only, so it can sit inside the
                        // single-quoted document.write strings.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");

                        string innerHtml = "<style type=\"text/css\">";
                        innerHtml += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:0px solid #666; overflow:hidden; font-size:16px}";
                        innerHtml += "#banner_list img {border:0px;}";
                        innerHtml += "</style>";
                        innerHtml += "<div id=\"banner\">";
                        string images = "";
                        // All ten file slots, File0 to File9, are checked, and only those whose
                        // stored type starts with "image/" produce an img tag.
                        for (int i = 0; i <= 9; i++)
                        {
                            if (row["File" + i + "Type"].ToString().StartsWith("image/"))
                            {
                                // The application path is dropped when the site runs at the root,
                                // which avoids a leading "//". Only the width is passed on, so
                                // Img.ashx derives each image's height from its own aspect ratio.
                                images += "<img src=\"" + (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Sys/Img.ashx?id=" + row["Id"] + "&fid=" + i + "&width=" + width + "\"/>";
                            }
                        }
                        innerHtml += "<div id=\"banner_list\">";
                        innerHtml += images;
                        innerHtml += "</div>";
                        innerHtml += "</div>";
                        context.Response.Write("document.write('" + innerHtml + "');");

                        innerHtml = "<script type=\"text/javascript\">";
                        innerHtml += "var t = n = 0, count;";
                        innerHtml += "function showAuto(){";
                        innerHtml += "$(document).ready(function(){";
                        innerHtml += "count=$(\"#banner_list img\").length;";
                        // The index wraps to the first image after the last one. With 3 images, n
                        // goes 0, 1, 2, 0.
                        innerHtml += "n = n >=(count - 1) ? 0 : ++n;";
                        // The currently visible image fades out over 500 ms, and its sibling at
                        // index n fades in over 1000 ms.
                        innerHtml += "$(\"#banner_list img\").filter(\":visible\").fadeOut(500).parent().children().eq(n).fadeIn(1000);});}";
                        // showAuto is called every 4000 ms, and the interval id is kept in t.
                        innerHtml += "t = setInterval(\"showAuto()\", 4000);";
                        innerHtml += "</script>";
                        context.Response.Write("document.write('" + innerHtml + "');");
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Sys.ImgJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");

                    // Failures are logged and then cleared, so the including page simply gets no
                    // banner output.
                    context.Server.ClearError();
                }
            }
        }
 
		public bool IsReusable {
			get {
				return false;
			}
		}
	}
}
