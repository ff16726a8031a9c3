/*
 * Serves an image stored in a numbered file column of a Web_Lore row. It either sends the stored
 * bytes as they are or crops and scales them to a requested size. The query string supplies the
 * row id, the file slot, and an optional width, height and encoder quality; these are parked in
 * instance fields for the request. When resizing, the centre of the source is cropped to the
 * target aspect ratio and drawn onto a white canvas. The result is re-encoded with the encoder for
 * the stored MIME type when GDI+ has one, and as JPEG otherwise; errors are logged and leave the
 * response empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Web.Lore
{
    /// <summary>
    /// Img 的摘要说明
    /// </summary>
    public class Img : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// Target size in pixels. Zero means the side was not requested, and a single nonzero side
        /// lets the other follow the source aspect ratio.
        /// </summary>
        public int width;
        public int height;
        /// <summary>
        /// Encoder quality, passed only when an encoder matching the stored MIME type is found.
        /// </summary>
        public int quality = 80;

        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            // Without both id and fid nothing is written, so the response is empty.
            if (id != null && fid != null)
            {
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                // A true Mobile session flag replaces any requested width with 358 and leaves the
                // height as requested.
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
                Bitmap oldBitmap = null;
                Bitmap newBitmap = null;
                Graphics graphic = null;
                MemoryStream memoryStream = new MemoryStream();
                try
                {
                    int fileNo = int.Parse(fid.ToString());
                    // fid picks which FileN/FileNType pair is read, so column 0 of the row holds
                    // the bytes and column 1 the MIME type. Both ids go through int.Parse, and a
                    // non-numeric value throws into the catch below.
                    DataRow file = Lib.GetFields("Web_Lore", "File" + fileNo + ",File" + fileNo + "Type", "id = " + int.Parse(id.ToString()));
                    if (file != null && file[1].ToString().StartsWith("image/"))
                    {
                        oldBitmap = new Bitmap(new MemoryStream((byte[]) file[0]));
                        // The stored bytes are sent untouched when no side is requested, or when
                        // no requested side is smaller than the source. For an 800x600 image,
                        // width=1000 sends the original, while width=400 resizes.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= oldBitmap.Width) && (height == 0 || height >= oldBitmap.Height)))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = file[1].ToString();
                            context.Response.BinaryWrite((byte[]) file[0]);
                        }
                        else
                        {
                            // A missing side is derived from the source ratio: 800x600 gives a
                            // rate of 1.333, so height=300 yields width 400.
                            double rate = oldBitmap.Width*1.0/oldBitmap.Height;
                            if (width == 0)
                            {
                                width = Convert.ToInt32(height*rate);
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32(width/rate);
                            }
                            double newRate = width*1.0/height;

                            // Picks the largest centred region with the target ratio. If the
                            // source is wider, it keeps the full height and narrows the width;
                            // otherwise it keeps the full width and shortens the height. For
                            // 800x600 into 300x300, rate 1.333 > 1 gives a 600x600 region at x
                            // offset 100.
                            double newBitmapWidth = rate > newRate ? oldBitmap.Height*newRate : oldBitmap.Width;
                            double newBitmapHeight = rate > newRate ? oldBitmap.Height : oldBitmap.Width/newRate;

                            Rectangle picRect = new Rectangle(Convert.ToInt32((oldBitmap.Width - newBitmapWidth)/2), Convert.ToInt32((oldBitmap.Height - newBitmapHeight)/2),
                                                              (int) newBitmapWidth, (int) newBitmapHeight);
                            Rectangle toRect = new Rectangle(0, 0, width, height);
                            newBitmap = new Bitmap(width, height);
                            graphic = Graphics.FromImage(newBitmap);
                            graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            graphic.SmoothingMode = SmoothingMode.HighQuality;
                            // White fills any pixels the drawn image leaves uncovered or
                            // transparent.
                            graphic.Clear(Color.White);
                            graphic.DrawImage(oldBitmap, toRect, picRect, GraphicsUnit.Pixel);

                            ImageCodecInfo[] imageCodecInfos = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo imageCodecInfo = null;
                            // There is no break, so if several encoders report the same MIME type,
                            // the last one wins.
                            foreach (ImageCodecInfo ici in imageCodecInfos)
                            {
                                if (ici.MimeType == file[1].ToString())
                                {
                                    imageCodecInfo = ici;
                                }
                            }
                            if (imageCodecInfo != null)
                            {
                                EncoderParameters eps = new EncoderParameters(1);
                                eps.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                                newBitmap.Save(memoryStream, imageCodecInfo, eps);
                            }
                            else
                            {
                                newBitmap.Save(memoryStream, ImageFormat.Jpeg);
                            }
                            context.Response.ClearContent();
                            // The content type follows the encoder actually used, so a JPEG
                            // fallback is labelled image/jpeg.
                            context.Response.ContentType = imageCodecInfo != null ? file[1].ToString() : "image/jpeg";
                            context.Response.BinaryWrite(memoryStream.ToArray());
                        }
                    }
                }
                catch (Exception e)
                {
                    // Single quotes in the message and source are doubled before being passed to
                    // the logger.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Lore.Img：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    if (oldBitmap != null)
                    {
                        oldBitmap.Dispose();
                    }
                    if (newBitmap != null)
                    {
                        newBitmap.Dispose();
                    }
                    if (graphic != null)
                    {
                        graphic.Dispose();
                    }
                    if (memoryStream != null)
                    {
                        memoryStream.Dispose();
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
