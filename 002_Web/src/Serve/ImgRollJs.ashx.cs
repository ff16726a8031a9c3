/*
 * Writes document.write statements that render a horizontally scrolling strip of thumbnails for
 * the newest approved Web_Serve records of a kind, limited to records whose first file slot is an
 * image. The kind comes from the query or the referrer's query. Amount, strip width, thumbnail
 * size, title length, default viewer page and link target can all be overridden from the query.
 * Each thumbnail links to the record's own Url or to a viewer page under /Serve and shows slot 0
 * from Img.ashx cropped to the thumbnail size; an inline script copies the strip and scrolls it
 * endlessly.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Specialized;

namespace Web.Serve
{
    /// <summary>
    /// Handler 文件图片新闻请求
    /// </summary>
    public class ImgRollJs : IHttpHandler
    {
        #region 类属性
        /// <summary>
        /// 图片文章类型代码。
        /// </summary>
        public string kind = "";

        /// <summary>
        /// 显示内容数量。
        /// </summary>
        public int amount = 20;

        /// <summary>
        /// 滚动区域宽度。
        /// </summary>
        public int rollWidth = 1000;

        /// <summary>
        /// 图片宽度。
        /// </summary>
        public int width = 80;

        /// <summary>
        /// 图片高度。
        /// </summary>
        public int height = 60;

        /// <summary>
        /// 标题长度。
        /// </summary>
        public int length = 8;

        /// <summary>
        /// 图片链接到文章的文件名。
        /// </summary>
        public string url = "View.aspx";

        /// <summary>
        /// 图片文章target 属性。
        /// </summary>
        public string target = "_blank";
        #endregion

        public void ProcessRequest(HttpContext context)
        {
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection nv = HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = nv["kind"];
            }
            // Without a kind from either the query or the referrer, nothing is written.
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["rollWidth"] != null)
                {
                    this.rollWidth = Convert.ToInt32(context.Request.QueryString["rollWidth"]);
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
                    this.length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["url"] != null)
                {
                    url = context.Request.QueryString["url"].ToString();
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                SqlConnection sqlcn = new SqlConnection(Lib.ConnWeb);
                // Kind is bound as a parameter and matched as a prefix. CHARINDEX = 1 keeps only
                // rows whose File0Type starts with image/, and ISNULL makes a NULL type count as
                // empty.
                SqlCommand sqlcd = new SqlCommand("SELECT TOP " + amount + " Kind,Team,Id,LEFT(Subject," + length + ") AS Title,Subject,Url FROM Web_Serve WHERE Censor = 1 AND CHARINDEX('image/', ISNULL(File0Type,'')) = 1 AND Kind LIKE @kind + '%' Order By OrderNo,Id Desc", sqlcn);
                sqlcd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (sqlcn.State != ConnectionState.Open)
                    {
                        sqlcn.Open();
                    }
                    SqlDataReader sqlrd = sqlcd.ExecuteReader();
                    // Attributes are left unquoted so the markup holds no quote that would end the
                    // single-quoted document.write argument. Roll, Roll1 and Roll2 are the ids the
                    // scrolling script looks up, and the mouse handlers use the MyMar and speed
                    // globals that the script written afterwards creates.
                    string buf = "<div id=Roll style=overflow:hidden;width:" + rollWidth + "px;height:" + height + "px; onmouseover=clearInterval(MyMar); onmouseout=MyMar=setInterval(Marquee,speed);><table border=0 cellpadding=0 cellspacing=0><tr><td id=Roll1><nobr>";
                    while (sqlrd.Read())
                    {
                        string urlNew = sqlrd["Url"].ToString();
                        if (string.IsNullOrEmpty(urlNew))
                        {
                            // Without a stored Url, the link goes to /Serve/ plus the row's Team
                            // page, or plus the url parameter when Team is empty, with kind and id
                            // in its query.
                            urlNew = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Serve/" + (string.IsNullOrEmpty(sqlrd["Team"].ToString()) ? url : sqlrd["Team"].ToString()) + "?kind=" + sqlrd["kind"].ToString() + "&id=" + sqlrd["Id"].ToString();
                        }
                        // Passing both dimensions makes Img.ashx crop to the thumbnail ratio. With
                        // the default 80x60, an 800x400 picture is cut to a centered 533x400
                        // region starting at x 133 and then scaled down.
                        string src = (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Serve/Img.ashx?id=" + sqlrd["Id"].ToString() + "&fid=0&width=" + width + "&height=" + height + "";
                        buf += "<a href=\"" + EncodeAttribute(urlNew) + "\" target=\"" + EncodeAttribute(this.target) + "\" title = \"" + EncodeAttribute(sqlrd["Subject"].ToString()) + "\"><img src=\"" + src + "\" style=\"border: solid 1px #ffffff;\"/></a>";
                    }
                    buf += "</nobr></td><td id=Roll2></td></tr></table></div>";
                    context.Response.Write("document.write('" + buf + "');");
                    // Roll2 receives a copy of Roll1, and every 30 ms the box scrolls one pixel.
                    // When scrollLeft reaches Roll1's width it snaps back to 0, where the copy
                    // looks the same, so the loop appears seamless.
                    context.Response.Write("document.write('<script type=text/javascript>var speed=30;Roll2.innerHTML=Roll1.innerHTML; function Marquee(){ if(Roll.scrollLeft>=Roll1.offsetWidth) {Roll.scrollLeft= 0;} else{Roll.scrollLeft++; } } var MyMar=setInterval(Marquee,speed);</script>');");
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Serve.ImageRollJs：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // The command and connection are released whether or not the query succeeded.
                    sqlcd.Dispose();
                    sqlcn.Close();
                    sqlcn.Dispose();
                }
            }
        }

        /// <summary>
        /// Applies HTML-attribute encoding first and then JavaScript-string encoding, matching the
        /// two layers each value sits in: the attribute and the quoted document.write argument.
        /// </summary>
        private static string EncodeAttribute(string value)
        {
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
