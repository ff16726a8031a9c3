/*
 * Emits JavaScript that writes a horizontally scrolling strip of thumbnails for Censor = 1
 * Web_Info entries of a kind, taken from the query or the referring page. Only entries whose
 * File0Type starts with image/ are selected, and each thumbnail is slot 0 from Img.ashx at the
 * configured size, linked to the entry's Url or a generated detail page. The markup is built in
 * full and written after the reader loop ends, followed by a script that copies the strip and
 * scrolls it one pixel every 30 ms.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Collections.Specialized;

namespace Web.Info
{
    public class ImgRollJs : IHttpHandler
    {
        #region 参数

        /// <summary>
        /// Defaults used when the query omits a value: rollWidth is the visible strip width, width
        /// and height the thumbnail size, url the detail page used when Team is empty.
        /// </summary>
        public String kind = "";
        public int amount = 20;
        public int rollWidth = 1000;
        public int width = 80;
        public int height = 60;
        public int length = 8;
        public String url = "View.aspx";
        public String target = "_blank";
        #endregion

        public void ProcessRequest(HttpContext context)
        {
            #region 参数
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscoll = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qscoll["kind"];
            }
            // Without a kind nothing is written.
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
                    url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                #endregion

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // amount and length are integers when concatenated; kind goes in as a parameter
                // and is matched as a prefix, ordered by OrderNo then Id descending.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Info WHERE Censor = 1 AND CHARINDEX('image/', File0Type) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", conn);
                cmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open) conn.Open();
                    SqlDataReader sdr = cmd.ExecuteReader();

                    // The div's attributes are unquoted, so their values must contain no spaces or
                    // quotes; the hover handlers stop and restart the MyMar timer defined by the
                    // script below.
                    String Imgs = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                    while (sdr.Read())
                    {
                        String TUrl = sdr["Url"].ToString();
                        if (string.IsNullOrEmpty(TUrl))
                        {
                            // Without a stored Url the link goes to /Info/{Team}, or to url when
                            // Team is empty: Team empty, kind 01, Id 5 gives
                            // /Info/View.aspx?kind=01&id=5 at the site root.
                            TUrl = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/" + (string.IsNullOrEmpty(sdr["Team"].ToString()) ? url : sdr["Team"].ToString()) + "?kind=" + sdr["kind"].ToString() + "&id=" + sdr["Id"].ToString();
                        }
                        // With both width and height, Img.ashx crops to exactly that size unless
                        // both are at least the original's.
                        String TImg = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/Img.ashx?id=" + sdr["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height;
                        Imgs += "<a href=\"" + ScriptAttribute(TUrl) + "\" target=\"" + ScriptAttribute(target) + "\" title = \"" + ScriptAttribute(sdr["Subject"].ToString()) + "\"><img src=\"" + TImg + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    // Roll2 starts empty and is filled by the script with a copy of Roll1.
                    Imgs += "</nobr></td><td id=Roll2></td></tr></table></div>";

                    context.Response.Write("document.write('" + Imgs + "');");
                    // Because Roll2 repeats Roll1, resetting scrollLeft to 0 once it reaches
                    // Roll1's width shows the same picture, so the loop looks continuous.
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception Ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Info.ImageRollJs：" + Ex.Message.Replace("'", "''"), "", Ex.Source.Replace("'", "''"), "System");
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

        private static String ScriptAttribute(String value)
        {
            // HTML-attribute encodes first, then JavaScript-string encodes, so the value fits a
            // double-quoted attribute inside a single-quoted document.write string.
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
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
