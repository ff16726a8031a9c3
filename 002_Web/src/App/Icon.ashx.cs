/*
 * Serves an application's icon image over HTTP. With a code in the query string, it loads the
 * IconType and Icon columns of the matching system_Applications row. With a size as well, it
 * rescales the icon to that height and returns PNG; otherwise it returns the stored bytes under
 * the stored content type. Without a code, it writes the type and bytes held in session, which is
 * why session access is requested.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace Web.App
{
    /// <summary>
    /// 图标处理类
    /// </summary>
    public class Icon : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// 功能处理函数
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            object Code = context.Request.QueryString["code"];
            if (Code != null)
            {
                // Doubling each single quote keeps the code inside the quoted SQL literal; column
                // 0 is IconType and column 1 is the icon bytes.
                System.Data.DataRow r = Lib.GetFields("system_Applications", "IconType,Icon", "code='" + Code.ToString().Replace("'", "''") + "'");
                if (r != null)
                {
                    object size = context.Request.QueryString["size"];
                    if (size != null)
                    {
                        int _size = Convert.ToInt32(size);

                        System.IO.MemoryStream src = new System.IO.MemoryStream((byte[])r[1]);
                        System.Drawing.Bitmap p1 = new System.Drawing.Bitmap(src);

                        // Width keeps the aspect ratio with integer division, multiplying first:
                        // size 32 on a 64x48 icon gives 32*64/48 = 42.
                        int w = _size * p1.Width / p1.Height;
                        System.Drawing.Bitmap p = new System.Drawing.Bitmap(p1, w, _size);
                        p1.Dispose();
                        src.Dispose();

                        System.IO.MemoryStream stream = new System.IO.MemoryStream();

                        p.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                        p.Dispose();

                        context.Response.ClearContent();
                        context.Response.ContentType = "image/x-png";
                        context.Response.BinaryWrite(stream.ToArray());
                        stream.Dispose();
                        return;
                    }
                    // Requests without a size get the stored bytes unchanged.
                    context.Response.Clear();
                    context.Response.Buffer = true;
                    context.Response.ContentType = r[0].ToString();
                    context.Response.BinaryWrite((byte[])r[1]);
                    return;
                }
            }
            else
            {
                context.Response.ContentType = (string)context.Session["system_Applications_IconType"];
                context.Response.BinaryWrite((byte[])context.Session["system_Applications_Icon"]);
            }
        }
        /// <summary>
        /// 是否继续处理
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
