/*
 * Serves an image stored in FileN of a Web_Forum row, either unchanged or scaled and
 * centre-cropped to a requested size. id and fid must be digits because both are concatenated into
 * the lookup. The width, height and quality query values override the field defaults, and a mobile
 * session forces the width to 358. The picture is cropped to the target aspect ratio, redrawn with
 * bicubic interpolation and encoded with the encoder matching its stored type at the given
 * quality. When no such encoder exists it is saved as JPEG. Rows that are not images give an empty
 * response, and errors are logged and cleared.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;

namespace Web.Forum
{
    /// <summary>
    /// 简介：Img 的摘要说明
    /// </summary>
    public class Img : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// Zero means no limit on that dimension; height works the same way.
        /// </summary>
        public int width = 0;
        public int height = 0;
        /// <summary>
        /// Passed to the encoder only when an encoder matching the stored type is found.
        /// </summary>
        public int quality = 80;    //质量为 0 到 100 之间的任意数值

        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];    //文件字段编号
            if (id != null && fid != null && Regex.IsMatch(id.ToString(), "^[0-9]+$") && Regex.IsMatch(fid.ToString(), "^[0-9]+$"))
            {
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                // Overrides any query width, while the query height still applies: a mobile
                // request with height=240 becomes 358×240 and is cropped to that shape.
                if (Convert.ToBoolean(context.Session["Mobile"]))
                {
                    width = 358;
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["quality"] != null)
                {
                    quality = Convert.ToInt32(context.Request.QueryString["quality"]);
                }
                Bitmap sourceImage = null;
                Bitmap destImage = null;
                Graphics g = null;
                MemoryStream ms = new MemoryStream();
                try
                {
                    // dr[0] is the file's bytes and dr[1] its stored MIME type.
                    DataRow dr = Lib.GetFields("Web_Forum", "File" + fid.ToString() + ",File" + fid.ToString() + "Type", "id = " + id.ToString());
                    if (dr != null && dr[1].ToString().StartsWith("image/"))
                    {
                        sourceImage = new Bitmap(new MemoryStream((byte[])dr[0]));
                        // The stored bytes are sent untouched when no size is given, or when each
                        // requested dimension is zero or at least the source size. An 800×600
                        // source with width=1000 passes through, but width=1000 and height=300
                        // goes on to be cropped and resized.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= sourceImage.Width) && (height == 0 || height >= sourceImage.Height)))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = dr[1].ToString();
                            context.Response.BinaryWrite((byte[])dr[0]);
                        }
                        else
                        {
                            //按比例缩放
                            double sourceRate = sourceImage.Width * 1.0 / sourceImage.Height; //原始图像的宽高比例
                            // A missing dimension is derived from the source ratio: 800×600 gives
                            // 1.333, so width 400 yields height 300.
                            if (width == 0)
                            {
                                width = Convert.ToInt32(height * sourceRate);
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32(width / sourceRate);
                            }
                            double destRate = width * 1.0 / height;          //目标图像的宽高比例
                            // A source wider than the target keeps its full height and trims its
                            // width to height × destRate; otherwise it keeps its full width and
                            // trims its height. An 800×600 source at 240×240 crops a 600×600
                            // square starting at x = 100.
                            double cutWidth = sourceRate > destRate ? sourceImage.Height * destRate : sourceImage.Width;
                            double cutHeight = sourceRate > destRate ? sourceImage.Height : sourceImage.Width / destRate;
                            Rectangle cutRect = new Rectangle(Convert.ToInt32((sourceImage.Width - cutWidth) / 2), Convert.ToInt32((sourceImage.Height - cutHeight) / 2), (int)cutWidth, (int)cutHeight);
                            Rectangle destRect = new Rectangle(0, 0, width, height);
                            destImage = new Bitmap(width, height);
                            g = Graphics.FromImage(destImage);
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            // Paints a white background first, so transparent parts of the source
                            // come out white.
                            g.Clear(Color.White);
                            g.DrawImage(sourceImage, destRect, cutRect, GraphicsUnit.Pixel);

                            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo codec = null;
                            // Takes the GDI+ encoder whose MIME type equals the stored type; if
                            // several match, the last one wins.
                            foreach (ImageCodecInfo c in codecs)
                            {
                                if (c.MimeType == dr[1].ToString())
                                {
                                    codec = c;
                                }
                            }
                            if (codec != null)
                            {
                                EncoderParameters ep = new EncoderParameters(1);
                                ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                                destImage.Save(ms, codec, ep);
                            }
                            else
                            {
                                // With no matching encoder the result is JPEG at the default
                                // quality, and the content type below reports image/jpeg to match.
                                destImage.Save(ms, ImageFormat.Jpeg);
                            }
                            context.Response.ClearContent();
                            context.Response.ContentType = codec != null ? dr[1].ToString() : "image/jpeg";
                            context.Response.BinaryWrite(ms.ToArray());
                        }
                    }
                }
                catch (Exception ex)
                {
                    //系统日志
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Forum.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    //错误处理
                    context.Server.ClearError();
                }
                finally
                {
                    // Each object is disposed only if it was created, because an early failure can
                    // leave the bitmaps and graphics null.
                    if (sourceImage != null)
                    {
                        sourceImage.Dispose();
                    }
                    if (destImage != null)
                    {
                        destImage.Dispose();
                    }
                    if (g != null)
                    {
                        g.Dispose();
                    }
                    if (ms != null)
                    {
                        ms.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// A new instance per request matters here, because width and height are overwritten during
        /// resizing.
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
