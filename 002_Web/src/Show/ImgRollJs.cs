/*
 * Serves a script that writes a horizontally scrolling strip of thumbnails, each linked to an
 * approved Web_Show item of a Kind prefix whose first file has one of the listed image types. The
 * server renders the strip once into cell Roll1. The written client script copies it into Roll2
 * and scrolls the Roll viewport one pixel at a time, wrapping so the loop looks continuous.
 * Hovering pauses the scroll, and leaving resumes it.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Web;

namespace Web.Show
{
    /// <summary>
    /// ImgRollJs 的摘要说明
    /// </summary>
    public class ImgRollJs : IHttpHandler
    {
        public string kind = "";
        public int amount = 20;
        /// <summary>
        /// rollWidth is the visible width of the strip. width and height are passed to Img.ashx, so
        /// every thumbnail is cropped to exactly that size, and height also sets the strip's
        /// height.
        /// </summary>
        public int rollWidth = 1000;
        public int width = 80;
        public int height = 60;
        public int length = 8;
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
                NameValueCollection nameValueCollection = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nameValueCollection["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                // Each Convert.ToInt32 here runs outside the try, so non-numeric input throws
                // without reaching the log.
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["rollWidth"] != null)
                {
                    rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]);
                }
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["url"] != null)
                {
                    url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                // File0Type must equal one of the listed types exactly. Other image/ types are not
                // shown.
                SqlCommand sqlCmd = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Show WHERE Censor = 1 AND (File0Type = 'image/gif' OR File0Type = 'image/jpeg' OR File0Type = 'image/pjpeg' OR File0Type = 'image/bmp' OR File0Type = 'image/png' OR File0Type = 'image/x-png') AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", sqlConn);
                sqlCmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (sqlConn.State != System.Data.ConnectionState.Open)
                    {
                        sqlConn.Open();
                    }
                    SqlDataReader sqlDataReader = sqlCmd.ExecuteReader();
                    // Roll is the clipped viewport, Roll1 holds the thumbnails, and Roll2 starts
                    // empty for the client-side copy. Its mouse handlers stop and restart the
                    // interval stored in MyMar.
                    string image = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                    while (sqlDataReader.Read())
                    {
                        string url = sqlDataReader["Url"].ToString();
                        if (string.IsNullOrEmpty(url))
                        {
                            // A non-empty Team column names the page under /Show/ to open.
                            // Otherwise the url field is used, giving for example
                            // "/Show/View.aspx?kind=01&id=7".
                            url = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/" + (string.IsNullOrEmpty(sqlDataReader["Team"].ToString()) ? this.url : sqlDataReader["Team"].ToString()) + "?kind=" + sqlDataReader["kind"].ToString() + "&id=" + sqlDataReader["Id"].ToString();
                        }
                        string img = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Show/Img.ashx?id=" + sqlDataReader["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        image += "<a href=\"" + EncodeAttribute(url) + "\" target=\"" + EncodeAttribute(target) + "\" title = \"" + EncodeAttribute(sqlDataReader["Subject"].ToString()) + "\"><img src=\"" + img + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    // Closes Roll1 and adds the empty Roll2 cell beside it.
                    image += "</nobr></td><td id=Roll2></td></tr></table></div>";
                    context.Response.Write("document.write('" + image + "');");
                    // Every 30 ms, scrollLeft grows by one pixel. When it reaches Roll1's width,
                    // the copy in Roll2 sits exactly where Roll1 began, so resetting to 0 causes
                    // no visible jump.
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception e)
                {
                    // Failures are logged and cleared. Output already written stays in the
                    // response.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Show.ImageRollJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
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

        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }
    }
}
