/*
 * Serves an image stored in a Web_Sys row, resized and centre-cropped to an optional width and
 * height. The id query value chooses the row and fid chooses which File column and its matching
 * Type column to read. Only image MIME types are written. When no size is given, or the original
 * already fits inside the requested size, the stored bytes are sent unchanged. Otherwise the image
 * is scaled with high-quality bicubic sampling and re-encoded. Errors are logged and swallowed
 * rather than rethrown.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Web.Sys
{
    /// <summary>
    /// Summary description for Img
    /// </summary>
	public class Img : IHttpHandler {

        /// <summary>
        /// These are per-request settings. Because IsReusable is false, each instance starts from
        /// these defaults: 0 means "not given" for width and height, and 80 is the encoder quality.
        /// </summary>
        public int width = 0;
        public int height = 0;
        public int quality = 80;

		public void ProcessRequest (HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            int idValue;
            int fidValue;

            // Unless both id and fid parse as integers, the handler writes nothing at all.
            if (id != null && fid != null && int.TryParse(id.ToString(), out idValue) && int.TryParse(fid.ToString(), out fidValue))
            {
                if (context.Request.QueryString["width"] != null)
                {
                    // Convert.ToInt32 throws on non-numeric text, and these calls sit before the
                    // try block, so such a failure is not logged by the catch below.
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                if (context.Request.QueryString["height"] != null)
                {
                    height = Convert.ToInt32(context.Request.QueryString["height"]);
                }
                if (context.Request.QueryString["quality"] != null)
                {
                    quality = Convert.ToInt32(context.Request.QueryString["quality"]);
                }

                Bitmap img = null;
                Bitmap banner = null;
                Graphics g = null;
                MemoryStream ms = new MemoryStream();
                try
                {
                    // The column list is built from the integer fid, for example fid 2 reads File2
                    // and File2Type. row[0] holds the image bytes and row[1] holds its MIME type.
                    DataRow row = Lib.GetFields("Web_Sys", "File" + fidValue + ",File" + fidValue + "Type", "id = " + idValue);
                    if (row != null && row[1].ToString().StartsWith("image/"))
                    {
                        img = new Bitmap(new MemoryStream((byte[])row[0]));
                        // Pass-through needs both sizes to be at least the original's. A request
                        // with only width=400 on an 800x600 image has height 0, so it still takes
                        // the resize path.
                        if ((width == 0 && height == 0) || (width >= img.Width && height >= img.Height))//长宽小于指定尺寸
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = row[1].ToString();
                            context.Response.BinaryWrite((byte[])row[0]);
                        }
                        else
                        {
                            double ratio = img.Width * 1.0 / img.Height;//原图宽高比
                            // A missing dimension is derived from the original aspect ratio. For
                            // 800x600 (ratio 1.333) and width=400, the height becomes 300.
                            if (width == 0)
                            {
                                width = Convert.ToInt32(height * ratio);
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32(width / ratio);
                            }
                            // If the request is larger than the original on some axis, both sizes
                            // shrink by the same factor. For a 400x300 source with an 800x200
                            // request, scale = min(0.5, 1.5) = 0.5, giving 400x100. Math.Max keeps
                            // each side at least 1 pixel.
                            double scale = Math.Min(img.Width * 1.0 / width, img.Height * 1.0 / height);
                            if (scale < 1)//输出尺寸不超过原图，保持输出宽高比
                            {
                                width = Math.Max(1, Convert.ToInt32(width * scale));
                                height = Math.Max(1, Convert.ToInt32(height * scale));
                            }
                            double ratio2 = width * 1.0 / height;//输出宽高比
                            // The source rectangle is the largest centred area with the output
                            // aspect ratio. In the 400x100 example, ratio2 = 4 is not below 1.333,
                            // so the full width of 400 is used with height 400/4 = 100. The crop
                            // starts at y = (300 - 100)/2 = 100.
                            double width2 = ratio > ratio2 ? img.Height * ratio2 : img.Width;//截图宽
                            double height2 = ratio > ratio2 ? img.Height : img.Width / ratio2;//截图长
                            Rectangle fromR = new Rectangle(Convert.ToInt32((img.Width - width2) / 2), Convert.ToInt32((img.Height - height2) / 2), (int)width2, (int)height2);//原图截图区域
                            Rectangle toR = new Rectangle(0, 0, width, height);//输出图片区域
                            banner = new Bitmap(width, height);
                            g = Graphics.FromImage(banner);
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            g.DrawImage(img, toR, fromR, GraphicsUnit.Pixel);

                            ImageCodecInfo[] cs = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo cc = null;
                            // The loop does not break early, so the last encoder whose MIME type
                            // equals the stored type is used.
                            foreach (ImageCodecInfo c in cs)
                            {
                                if (c.MimeType == row[1].ToString())
                                {
                                    cc = c;
                                }
                            }
                            if (cc != null)
                            {
                                EncoderParameters eps = new EncoderParameters(1);
                                eps.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                                banner.Save(ms, cc, eps);
                            }
                            else
                            {
                                // Without a matching encoder the image is saved as JPEG with
                                // default settings, and the content type below switches to
                                // image/jpeg to match.
                                banner.Save(ms, ImageFormat.Jpeg);
                            }
                            context.Response.ClearContent();
                            context.Response.ContentType = cc != null ? row[1].ToString() : "image/jpeg";
                            context.Response.BinaryWrite(ms.ToArray());
                        }
                    }
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Sys.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");

                    // The exception is already handled here, so the request ends normally without
                    // an image body from this block.
                    context.Server.ClearError();
                }
                finally
                {
                    // The finally block disposes every object that was created. Objects still null
                    // because the resize path was never reached are skipped.
                    if (img != null)
                    {
                        img.Dispose();
                    }
                    if (banner != null)
                    {
                        banner.Dispose();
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
 
		public bool IsReusable {
			get {
				return false;
			}
		}
	}
}
