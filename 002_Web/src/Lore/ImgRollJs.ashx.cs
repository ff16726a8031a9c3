/*
 * Emits JavaScript that writes a horizontally scrolling strip of thumbnail links for censored
 * Web_Lore rows. Rows qualify when their Kind starts with a given prefix and their first file slot
 * holds an image. The kind comes from the query string or the referrer's kind parameter, and the
 * other settings come from optional query values over the field defaults. Each thumbnail is
 * requested from Img.ashx with slot 0 and the configured width and height, so it arrives
 * centre-cropped to that size. A second written script duplicates the strip and scrolls it one
 * pixel at a time.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Web.Lore
{
    /// <summary>
    /// ImgRollJs 的摘要说明
    /// </summary>
    public class ImgRollJs : IHttpHandler
    {
        /// <summary>
        /// Defaults: amount is the row limit, rollWidth the visible strip width, and width and
        /// height the thumbnail size. length is the number of characters kept in the Title column,
        /// and url is the page used for links when a row has no Team.
        /// </summary>
        public string kind = "";
        public int amount = 20;
        public int rollWidth = 1000;
        public int width = 80;
        public int height = 60;
        public int length = 8;
        public string url = "view.aspx";
        public string target = "_blank";
        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscoll = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qscoll["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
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
                    url = context.Request.QueryString["url"];
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"];
                }
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // CHARINDEX(...) = 1 requires File0Type to start with image/. ISNULL turns a
                // missing type into an empty string, which fails the test.
                SqlCommand comm = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Lore WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", conn);
                comm.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = comm.ExecuteReader();
                    // Attribute values here are unquoted. The inline handlers name MyMar, Marquee
                    // and speed, which exist only once the second script below has run.
                    string script = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height +
                                    "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                    while (dr.Read())
                    {
                        string href = dr["Url"].ToString();
                        if (string.IsNullOrEmpty(href))
                        {
                            // A row's own Url wins. Otherwise the link is /Lore/ plus Team, or the
                            // url default, with kind and id; for id 5 and an empty Team this gives
                            // /Lore/view.aspx?kind=...&id=5.
                            href = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/" + (string.IsNullOrEmpty(dr["Team"].ToString()) ? url: dr["Team"].ToString()) + "?kind=" + dr["Kind"] + "&id=" + dr["Id"];
                        }
                        string src = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Lore/Img.ashx?id=" + dr["Id"] + "&fid=0&width=" + width + "&height=" + height + "";
                        script += "<a href=\"" + EncodeAttribute(href) + "\" target=\"" + EncodeAttribute(target) + "\" title = \"" + EncodeAttribute(dr["Subject"].ToString()) + "\"><img src=\"" + src + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    script += "</nobr></td><td id=Roll2></td></tr></table></div>";
                    context.Response.Write("document.write('" + script + "');");
                    // The script copies Roll1 into Roll2 and moves the scroll position one pixel
                    // every 30 ms. When the position reaches Roll1's width it snaps back to 0, and
                    // the copy in Roll2 makes the jump look continuous. It refers to the elements
                    // through their ids used as global names.
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception e)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Lore.ImageRollJs：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    comm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Applies HTML-attribute encoding, then JavaScript-string encoding, because each value
        /// lands in markup inside a single-quoted document.write string.
        /// </summary>
        private static string EncodeAttribute(string value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
        }

        /// <summary>
        /// Returning false gives each request a fresh handler, so field values set from one query
        /// string are not carried into the next request.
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
