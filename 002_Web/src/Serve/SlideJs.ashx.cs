/*
 * Writes JavaScript that builds an image slideshow from the top amount approved Web_Serve rows
 * whose Kind starts with kind and whose File0Type begins with image/. The output comes in order: a
 * tag loading jQuery, then the CSS and markup, then an inline script that cycles the slides. The
 * markup holds numbered buttons plus one linked image per row, served by /Serve/Img.ashx at the
 * requested width and height. Output is produced only when the query returns rows, and kind falls
 * back to the referrer's query string. The buttons and anchors are emitted in the same order, and
 * the script relies on that to map button text to a slide.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;

namespace Web.Serve
{
    public class SlideJs : IHttpHandler
    {
        /// <summary>
        /// Per-request settings; width and height size both the frame and the requested images.
        /// </summary>
        public string kind = "";
        public int amount = 5;
        public int length = 11;
        public int width = 332;
        public int height = 249;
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
                NameValueCollection referrerQuery = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = referrerQuery["kind"];
            }
            if (string.IsNullOrEmpty(kind))
            {
                return;
            }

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

            SqlConnection connection = new SqlConnection(Lib.ConnWeb);
            // CHARINDEX(...) = 1 keeps rows whose File0Type starts with image/; ISNULL turns a
            // NULL type into '' so that row is excluded.
            SqlCommand command = new SqlCommand("SELECT TOP " + amount + " Kind,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Serve WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", connection);
            command.Parameters.AddWithValue("@kind", kind);
            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                SqlDataReader reader = command.ExecuteReader();
                // With no rows, nothing is written, not even the jQuery tag.
                if (reader.HasRows)
                {
                    // The relative src resolves against the embedding page's address, not this
                    // handler's.
                    context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                    string appPath = HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath;

                    StringBuilder markup = new StringBuilder();
                    markup.Append("<style type=\"text/css\">");
                    // width and height set the frame size; the image URL below requests the same
                    // size.
                    markup.Append("#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}");
                    markup.Append("#banner_list img {border:0px;}");
                    markup.Append("#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}");
                    markup.Append("#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}");
                    markup.Append("#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}");
                    markup.Append("#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}");
                    markup.Append("#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}");
                    markup.Append("#banner_list a{position:absolute;}");
                    markup.Append("</style>");
                    markup.Append("<div id=\"banner\">");
                    markup.Append("<div id=\"banner_bg\"></div>");
                    markup.Append("<div id=\"banner_info\"></div>");
                    markup.Append("<ul>");

                    StringBuilder slides = new StringBuilder();
                    int index = 0;
                    while (reader.Read())
                    {
                        index++;
                        // Button text is the 1-based slide number, and the script subtracts 1 to
                        // pick the anchor, so button 3 shows the third anchor.
                        markup.Append("<li>" + index.ToString() + "</li>");
                        // fid is always 0, matching the File0Type filter in the query.
                        string imageUrl = appPath + "/Serve/Img.ashx?id=" + reader["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        string link = reader["Url"].ToString();
                        if (string.IsNullOrEmpty(link))
                        {
                            // Unlike the list handlers, Team is not consulted; a row without Url
                            // always links to url.
                            link = appPath + "/Serve/" + url + "?kind=" + reader["kind"].ToString() + "&id=" + reader["Id"].ToString();
                        }
                        // imageUrl is inserted as built, without the encoding applied to the other
                        // attributes.
                        slides.Append("<a href=\"" + EncodeAttribute(link) + "\" target=\"" + EncodeAttribute(target) + "\"><img src=\"" + imageUrl + "\" title=\"" + EncodeAttribute(reader["Subject"].ToString()) + "\" alt=\"" + EncodeAttribute(reader["Title"].ToString()) + "\"/></a>");
                    }
                    markup.Append("</ul>");
                    markup.Append("<div id=\"banner_list\">");
                    markup.Append(slides);
                    markup.Append("</div>");
                    markup.Append("</div>");
                    // Markup and script are written as separate document.write calls, with the
                    // markup first so the script finds the elements.
                    context.Response.Write("document.write('" + markup + "');");

                    StringBuilder script = new StringBuilder();
                    script.Append("<script type=\"text/javascript\">");
                    // t holds the autoplay timer, n the current slide index, and count the number
                    // of slides.
                    script.Append("var t = n = 0, count;");
                    script.Append("function showAuto(){");
                    // showAuto advances n, wraps to 0 after the last slide, and clicks the
                    // matching button to reuse its handler; with 3 slides, n goes 0, 1, 2, 0.
                    script.Append("n = n >=(count - 1) ? 0 : ++n;");
                    script.Append("$(\"#banner li\").eq(n).trigger(\"click\");}");
                    // Setup waits for readyState complete, by which point the written jQuery
                    // script has loaded.
                    script.Append("document.onreadystatechange = function () {");
                    script.Append("if (document.readyState == \"complete\") {");
                    script.Append("count=$(\"#banner_list a\").length;");
                    // At start only the first anchor stays visible, and its alt text (the
                    // shortened Title) fills the caption.
                    script.Append("$(\"#banner_list a:not(:first-child)\").hide();");
                    script.Append("$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));");
                    script.Append("$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});");
                    script.Append("$(\"#banner li\").click(function() {");
                    script.Append("var i = $(this).text() - 1;");
                    // Setting n here keeps autoplay continuing from the slide the user clicked.
                    script.Append("n = i;if (i >= count) return;");
                    script.Append("$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));");
                    // unbind drops the previous caption click handler, so one click opens only the
                    // current slide.
                    script.Append("$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});");
                    // Fades out whichever anchor is visible and fades in anchor i among
                    // banner_list's children.
                    script.Append("$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);");
                    script.Append("$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});");
                    // Autoplay runs every 4000 ms; hovering the banner clears the timer, and
                    // leaving it starts a new one.
                    script.Append("t = setInterval(\"showAuto()\", 4000);");
                    script.Append("$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}");
                    script.Append("</script>");
                    context.Response.Write("document.write('" + script + "');");
                }
            }
            catch (Exception ex)
            {
                Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Serve.SlideJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                command.Dispose();
                connection.Close();
                connection.Dispose();
            }
        }

        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
