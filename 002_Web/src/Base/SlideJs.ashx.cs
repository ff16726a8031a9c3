/*
 * Returns JavaScript that uses document.write to put an image slideshow for one category into the
 * page that includes it. The category comes from the "kind" query value, or else from the "kind"
 * value in the referring page's query string. Other query values replace the display defaults held
 * in the instance fields. Approved rows whose first file is an image are each written as a
 * numbered button and a linked image. A second written script then rotates the slides every four
 * seconds with jQuery. Nothing is written when the category is empty or no row matches.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Web.Base
{
    /// <summary>
    /// 简介：SlideJs 的摘要说明
    /// </summary>
    public class SlideJs : IHttpHandler
    {
        /// <summary>
        /// Used as the TOP count of the query, so at most this many slides are shown.
        /// </summary>
        public int amount = 5;      //记录条数
        /// <summary>
        /// Number of Subject characters kept by LEFT as Title; that short text becomes each image's
        /// alt and the caption shown in banner_info.
        /// </summary>
        public int length = 11;     //摘要长度
        /// <summary>
        /// Sets the banner's CSS width and is passed to the image URL so the picture is scaled to
        /// match; height below works the same way.
        /// </summary>
        public int width = 320;     //自动修改宽
        public int height = 240;    //自动修改高
        /// <summary>
        /// Page name used to build a link only for rows whose own Url column is empty.
        /// </summary>
        public string url = "View.aspx";    //转向地址
        public string target = "_blank";    //窗口打开方式
        /// <summary>
        /// Category prefix; a row matches when its Kind starts with this value.
        /// </summary>
        public string kind = "";    //栏目代码

        public void ProcessRequest(HttpContext context)
        {
            //替换
            if (context.Request.QueryString["kind"] != null)
            {
                // A kind in the handler's own query string takes priority over the referrer's.
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                // Lets a page include the script without passing kind, since the page's own
                // address supplies it; q["kind"] may be null, which the IsNullOrEmpty check below
                // catches.
                NameValueCollection q = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = q["kind"];
            }
            //处理
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    // Convert.ToInt32 throws on a non-numeric value, and this happens before the
                    // try block, so such a failure is not logged by the catch below.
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
                //载入数据
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // CHARINDEX(...) = 1 keeps only rows whose File0Type begins with "image/", and
                // ISNULL turns a null type into '' so it yields 0. Kind "0001" matches "0001" and
                // "00010002". Rows are sorted by OrderNo ascending, then by newest Id.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Base WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @Kind + '%' Order By OrderNo,Id Desc", conn);
                cmd.Parameters.AddWithValue("@Kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader sdr = cmd.ExecuteReader();
                    // With no matching rows nothing at all is written, not even the jQuery
                    // include.
                    if (sdr.HasRows)
                    {
                        // Written first so jQuery is requested before the rotation script; the
                        // relative path is resolved against the including page's address, not this
                        // handler's.
                        context.Response.Write("document.write('<script src=\"../Scripts/jquery.min.js\" type=\"text/javascript\"></script>');");
                        string html = "<style type=\"text/css\">";
                        html += "#banner {position:relative; width:" + width + "px; height:" + height + "px; border:1px solid #666; overflow:hidden; font-size:16px}";
                        html += "#banner_list img {border:0px;}";
                        html += "#banner_bg {position:absolute; bottom:0;background-color:#000;height:30px;filter: Alpha(Opacity=30);opacity:0.3;z-index:1000;cursor:pointer; width:478px;}";
                        html += "#banner_info{position:absolute; bottom:4px; left:5px;height:22px;color:#fff;z-index:1001;cursor:pointer}";
                        html += "#banner_text {position:absolute;width:120px;z-index:1002; right:3px; bottom:3px;}";
                        html += "#banner ul {position:absolute;list-style-type:none;filter: Alpha(Opacity=80);opacity:0.8; z-index:1002; margin:0; padding:0; bottom:3px; right:5px;height:20px}";
                        html += "#banner ul li { padding:0 8px; line-height:18px;float:left;display:block;color:#FFF;border:#e5eaff 1px solid;background-color:#6f4f67;cursor:pointer; margin:0; font-size:16px;}";
                        html += "#banner_list a{position:absolute;}";
                        html += "</style>";
                        html += "<div id=\"banner\">";
                        html += "<div id=\"banner_bg\"></div>";
                        html += "<div id=\"banner_info\"></div>";
                        html += "<ul>";
                        // Anchors are collected separately because the button list must be closed
                        // before the banner_list div opens, yet both come from the same pass over
                        // the reader.
                        string html1 = "";
                        int ai = 0;
                        while (sdr.Read())
                        {
                            // Numbering starts at 1; the click script subtracts 1, so the third
                            // row's button "3" shows anchor index 2.
                            ai++;
                            html += "<li>" + ai.ToString() + "</li>";
                            // Prefixes the application's virtual path unless it is the root: an
                            // application at "/site" gives
                            // "/site/Base/Img.ashx?id=7&fid=0&width=320&height=240", while the
                            // root gives "/Base/Img.ashx?...". fid=0 refers to the same file slot
                            // whose type the query checked.
                            string img0 = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/Img.ashx?id=" + sdr["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                            string url0 = sdr["Url"].ToString();
                            // A row's own Url is used as is; only an empty one falls back to url
                            // plus the row's kind and id.
                            if (string.IsNullOrEmpty(url0))
                            {
                                url0 = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Base/" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(url)) + "?kind=" + sdr["kind"].ToString() + "&id=" + sdr["Id"].ToString();
                            }
                            // Values are HTML-attribute-encoded, then JavaScript-string-encoded,
                            // because the markup ends up inside a single-quoted JavaScript string.
                            // The full Subject becomes the tooltip, and the shortened Title
                            // becomes alt, which the script reads as the caption.
                            html1 += "<a href=\"" + url0 + "\" target=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(target)) + "\"><img src=\"" + img0 + "\" title=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdr["Subject"].ToString())) + "\" alt=\"" + HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(sdr["Title"].ToString())) + "\"/></a>";
                        }
                        html += "</ul>";
                        html += "<div id=\"banner_list\">";
                        html += html1;
                        html += "</div>";
                        html += "</div>";

                        // The whole banner is emitted in one document.write call.
                        context.Response.Write("document.write('" + html + "');");

                        html = "<script type=\"text/javascript\">";
                        // n is the current slide index, t the interval handle and count the number
                        // of anchors; showAuto wraps n to 0 after count - 1 and clicks that
                        // button, so automatic and manual changes share the click logic.
                        html += "var t = n = 0, count;";
                        html += "function showAuto(){";
                        html += "n = n >=(count - 1) ? 0 : ++n;";
                        html += "$(\"#banner li\").eq(n).trigger(\"click\");}";
                        // Runs setup only after the document is complete, so jQuery has loaded and
                        // the written elements exist.
                        html += "document.onreadystatechange = function () {";
                        html += "if (document.readyState == \"complete\") {";
                        html += "count=$(\"#banner_list a\").length;";
                        // Only the first slide starts visible, and the caption and caption click
                        // are initialised from it.
                        html += "$(\"#banner_list a:not(:first-child)\").hide();";
                        html += "$(\"#banner_info\").text($(\"#banner_list a:first-child\").find(\"img\").attr(\"alt\"));";
                        html += "$(\"#banner_info\").click(function(){window.open($(\"#banner_list a:first-child\").attr(\"href\"), \"_blank\");});";
                        html += "$(\"#banner li\").click(function() {";
                        html += "var i = $(this).text() - 1;";
                        html += "n = i;if (i >= count) return;";
                        html += "$(\"#banner_info\").text($(\"#banner_list a\").eq(i).find(\"img\").attr(\"alt\"));";
                        // The old caption handler is removed before a new one is bound, so a click
                        // opens only the current slide's link.
                        html += "$(\"#banner_info\").unbind().click(function(){window.open($(\"#banner_list a\").eq(i).attr(\"href\"), \"_blank\");});";
                        // Fades out whichever anchor is visible and fades in the sibling at index
                        // i.
                        html += "$(\"#banner_list a\").filter(\":visible\").fadeOut(500).parent().children().eq(i).fadeIn(1000);";
                        html += "$(this).css({\"background\":\"#be2424\",\"color\":\"#000\"}).siblings().css({\"background\":\"#6f4f67\",\"color\":\"#fff\"});});";
                        html += "t = setInterval(\"showAuto()\", 4000);";
                        // Hovering stops the four-second rotation, and leaving the banner starts a
                        // new interval.
                        html += "$(\"#banner\").hover(function(){clearInterval(t)}, function(){t = setInterval(\"showAuto()\", 4000);});}}";
                        html += "</script>";

                        context.Response.Write("document.write('" + html + "');");
                    }
                }
                catch (Exception ex)
                {
                    //系统日志
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.SlideJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    //错误处理
                    context.Server.ClearError();
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }
 
        /// <summary>
        /// Returning false makes ASP.NET create a new instance for each request, so the field
        /// values changed above never carry over to another request.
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
