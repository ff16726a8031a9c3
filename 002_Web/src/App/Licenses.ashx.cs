/*
 * Renders a PNG banner on each request from the RegName and AppName application values joined
 * together. Over a white background it draws the image of the first top-level system_UserKind row
 * when that image is present, then the title text in blue starting 40 pixels from the left. Any
 * exception is logged and the server error cleared. The finally block disposes the graphics,
 * bitmap and stream whether or not drawing succeeded.
 */
using System;
using System.Web;
using System.Data;
using System.Drawing;
using System.Web.SessionState;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Web.App
{
    /// <summary>
    /// 签名图片处理类
    /// </summary>
    public class Licenses : IHttpHandler
    {
        /// <summary>
        /// 功能处理函数
        /// </summary>
        public void ProcessRequest(System.Web.HttpContext context)
        {
            // When either application value is missing, nothing is written to the response.
            if (context.Application["RegName"] != null && context.Application["AppName"] != null)
            {
                string Title = context.Application["RegName"].ToString() + context.Application["AppName"].ToString();
                string fontFamily = "@黑体";
                int size = 24;
                Font font = new Font(fontFamily, size);
                StringFormat textFormat = new StringFormat();
                textFormat.FormatFlags = StringFormatFlags.NoWrap; //加上这个属性字符溢出的话不都换行;
                // Width allows 1.5 font sizes per character plus 20: a 10-character title gives
                // 10*24*1.5+20 = 380 pixels, and the height is 48.
                int Width = Convert.ToInt32(Title.Length * size * 1.5 + 20);
                int Height = size * 2;
                Bitmap image = null;
                Graphics gp = null;
                System.IO.MemoryStream stream = new System.IO.MemoryStream();
                try
                {
                    image = new Bitmap(Width, Height);
                    gp = Graphics.FromImage(image);
                    gp.FillRectangle(new SolidBrush(Color.White), new Rectangle(0, 0, Width, Height));
                    gp.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                    // Rows with ParentId 0 are ordered by OrderNo then Code, so the image comes
                    // from the first of them in that order.
                    DataRow r = Lib.GetFields("system_UserKind", "Image", "ParentId = 0 ORDER BY OrderNo,Code");
                    if (r != null && r["Image"] != DBNull.Value)
                    {
                        // The image is drawn at its own size at the top left, and the text drawn
                        // next lies over it.
                        gp.DrawImage(new Bitmap(new System.IO.MemoryStream((byte[])r["Image"])), 0, 1);
                    }
                    gp.DrawString(Title, font, new SolidBrush(Color.DodgerBlue), new PointF(40, 5), textFormat);

                    image.Save(stream, ImageFormat.Png);

                    context.Response.ClearContent(); //清除缓冲区流中的所有内容输出
                    context.Response.ContentType = "image/x-png";
                    context.Response.BinaryWrite(stream.GetBuffer());
                }
                catch (Exception e)
                {
                    // Single quotes in the message and source are doubled before logging.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "App.Licenses：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    if (gp != null)
                    {
                        gp.Dispose();
                    }
                    if (image != null)
                    {
                        image.Dispose();
                    }
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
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
