/*
 * Serves an image stored in system_Help, optionally resized and centre-cropped to a requested box.
 * id and fid must be all digits, and fid chooses the FileN and FileNType columns. If no size is
 * requested, or each requested dimension is 0 or at least the original's, the stored bytes are
 * sent unchanged. Otherwise the image is cropped to the target aspect ratio, scaled onto a white
 * canvas and re-encoded with the encoder matching its type at the given quality, or as JPEG when
 * no encoder matches. Session state is required to read the Mobile flag.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Web.Help
{
    /// <summary>
    /// 本Handler用来展示文章中的图片，使用数据库中的二进制数据来展示图片本身。
    /// </summary>
    public class Img : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// 0 means no limit in that dimension.
        /// </summary>
        public int width = 0;
        public int height = 0;
        /// <summary>
        /// Passed as the encoder's Quality parameter; the default is 80.
        /// </summary>
        public int quality = 80;

        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            if (id != null && fid != null && System.Text.RegularExpressions.Regex.IsMatch(id.ToString(), "^[0-9]+$") && System.Text.RegularExpressions.Regex.IsMatch(fid.ToString(), "^[0-9]+$"))
            {

                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }

                // The Mobile flag replaces any width parameter with a fixed 358; height is still
                // read from the query.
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

                Bitmap originalImage = null;
                Bitmap bmp = null;
                Graphics g = null;
                MemoryStream ms = new MemoryStream();
                try
                {
                    DataRow dr = Lib.GetFields("system_Help", "File" + fid.ToString() + ",File" + fid.ToString() + "Type", "id = " + id.ToString());
                    // Only rows whose type starts with image/ are handled; anything else produces
                    // an empty response.
                    if (dr != null && dr[1].ToString().StartsWith("image/"))
                    {
                        originalImage = new Bitmap(new System.IO.MemoryStream((byte[])dr[0]));
                        // Pass-through case. Example: an 800x600 image requested with width=1000
                        // is sent as stored, but one requested with width=400 is resized.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= originalImage.Width) && (height == 0 || height >= originalImage.Height)))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = dr[1].ToString();
                            context.Response.BinaryWrite((byte[])dr[0]);
                        }
                        else
                        {
                            // A missing dimension is derived from the aspect ratio. Example: an
                            // 800x600 image (rate 1.333) with width=400 gets height 300.
                            double rate = 1.0 * originalImage.Width / originalImage.Height;

                            if (width == 0)
                            {
                                width = Convert.ToInt32(height * rate);
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32(width / rate);
                            }

                            double dstRate = 1.0 * width / height;
                            // The source is cropped to the target ratio around its centre: a wider
                            // source keeps its full height and loses width, and a taller one keeps
                            // its full width and loses height. Example: 800x600 into 300x300 gives
                            // a 600x600 crop starting at x=100.
                            double srcWidth = rate > dstRate ? originalImage.Height * dstRate : originalImage.Width;
                            double srcHeight = rate > dstRate ? originalImage.Height : originalImage.Width / dstRate;
                            Rectangle cropArea = new Rectangle(Convert.ToInt32((originalImage.Width - srcWidth) / 2), Convert.ToInt32((originalImage.Height - srcHeight) / 2), (int)srcWidth, (int)srcHeight);
                            Rectangle destArea = new Rectangle(0, 0, width, height);

                            bmp = new Bitmap(width, height);
                            g = Graphics.FromImage(bmp);

                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            // Clearing to white first means transparent source areas come out
                            // white.
                            g.Clear(Color.White);
                            g.DrawImage(originalImage, destArea, cropArea, GraphicsUnit.Pixel);

                            ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo ici = null;
                            // Picks the encoder whose MIME type equals the stored type; if several
                            // match, the last one wins.
                            foreach (ImageCodecInfo codec in codecs)
                            {
                                if (codec.MimeType == dr[1].ToString())
                                {
                                    ici = codec;
                                }
                            }

                            if (ici != null) //保存图片，使用指定的编码器和图像质量 
                            {
                                EncoderParameters ep = new EncoderParameters(1);
                                ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                                bmp.Save(ms, ici, ep);
                            }
                            else
                            {
                                // Without a matching encoder the output is JPEG, the response type
                                // is image/jpeg, and quality is not applied.
                                bmp.Save(ms, ImageFormat.Jpeg);//默认格式
                            }
                            context.Response.ClearContent();
                            context.Response.ContentType = ici != null ? dr[1].ToString() : "image/jpeg";
                            context.Response.BinaryWrite(ms.ToArray());


                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors while loading, cropping or encoding are logged and cleared, and the
                    // response keeps whatever had been written.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Help.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Each object is disposed separately, so a failure partway through still frees
                    // whatever was created.
                    if (originalImage != null)
                    {
                        originalImage.Dispose();
                    }
                    if (bmp != null)
                    {
                        bmp.Dispose();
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

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }

    }

}
