/*
 * Serves an image attachment of a Web_News row, optionally scaled and center-cropped to a
 * requested size. The id and fid query values choose the row and the FileN slot. Width, height and
 * quality come from the query string, and width is forced to 358 for sessions flagged Mobile. When
 * no resize is needed, the stored bytes are returned unchanged. Otherwise the image is cropped to
 * the target aspect ratio, redrawn with bicubic interpolation on a white canvas, and re-encoded
 * with the stored type's encoder, falling back to JPEG.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Data;

namespace Web.News
{
    public class Img : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// Per-request settings are held in fields that start at 0, 0 and 80, because IsReusable
        /// returns false and each request gets a fresh instance. A width or height of zero means
        /// that dimension is unconstrained.
        /// </summary>
        public int width;
        public int height;
        public int quality = 80;
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            int idNo, fileNo;
            if (id != null && fid != null && int.TryParse(id.ToString(), out idNo) && int.TryParse(fid.ToString(), out fileNo))
            {
                if (context.Request.QueryString["width"] != null) { width = Convert.ToInt32(context.Request.QueryString["width"]); }
                // This check runs after the query width is read, so a Mobile session always
                // overrides any requested width; height is left as requested.
                if (Convert.ToBoolean(context.Session["Mobile"])) { width = 358; };
                if (context.Request.QueryString["height"] != null) { height = Convert.ToInt32(context.Request.QueryString["height"]); }
                if (context.Request.QueryString["quality"] != null) { quality = Convert.ToInt32(context.Request.QueryString["quality"]); }

                Bitmap sourceImg = null, destImg = null; Graphics destGraph = null;
                MemoryStream msImg = new MemoryStream();
                try
                {
                    // In the returned row, column 0 holds the stored bytes and column 1 the MIME
                    // type. A missing row or a type that does not start with image/ leaves the
                    // response empty.
                    DataRow row = Lib.GetFields("Web_News", "File" + fid.ToString() + ",File" + fid.ToString() + "Type", "id = " + id.ToString());
                    if (row != null && row[1].ToString().StartsWith("image/"))
                    {
                        sourceImg = new Bitmap(new MemoryStream((byte[])row[0]));
                        // The original is sent when no size is requested, or when each requested
                        // dimension is zero or at least the source dimension. For example, a
                        // 400x300 image requested at width=800 goes out untouched.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= sourceImg.Width) && (height == 0 || height >= sourceImg.Height)))
                        {
                            // ClearContent discards anything already buffered, so only the image
                            // bytes reach the client.
                            context.Response.ClearContent();
                            context.Response.ContentType = row[1].ToString();
                            context.Response.BinaryWrite((byte[])row[0]);
                        }
                        else
                        {
                            double ratio = (double)sourceImg.Width / (double)sourceImg.Height;
                            // A missing dimension is derived from the source ratio. For example,
                            // an 800x600 source (ratio 1.333) requested with width=200 gets height
                            // 150.
                            if (width == 0) { width = Convert.ToInt32(height * ratio); } else if (height == 0) { height = Convert.ToInt32(width / ratio); }
                            double destRatio = (double)width / (double)height;
                            // When the source is wider than the target, the crop keeps the full
                            // height and trims the width to height times destRatio; otherwise it
                            // keeps the full width and trims the height. For an 800x600 source
                            // going to 100x100: ratio 1.333 > 1, so the crop is 600x600 and the
                            // centered cutRect is (100, 0, 600, 600).
                            double cutWidth = ratio > destRatio ? sourceImg.Height * destRatio : sourceImg.Width;
                            double cutHeight = ratio > destRatio ? sourceImg.Height : sourceImg.Width / destRatio;
                            Rectangle cutRect = new Rectangle(Convert.ToInt32((sourceImg.Width - cutWidth) / 2), Convert.ToInt32((sourceImg.Height - cutHeight) / 2), (int)cutWidth, (int)cutHeight);
                            Rectangle destRect = new Rectangle(0, 0, width, height);
                            destImg = new Bitmap(width, height);
                            destGraph = Graphics.FromImage(destImg);
                            destGraph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            destGraph.SmoothingMode = SmoothingMode.HighQuality;
                            // The canvas is cleared to white before drawing, so transparent source
                            // pixels come out white in the result.
                            destGraph.Clear(Color.White);
                            destGraph.DrawImage(sourceImg, destRect, cutRect, GraphicsUnit.Pixel);

                            //得到编码解码器
                            ImageCodecInfo[] arrImageEncoders = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo myImageCodecInfo = null;
                            // The encoder whose MimeType exactly equals the stored type is chosen;
                            // if several match, the last one wins. A stored type with no match
                            // uses the JPEG fallback below and is then reported as image/jpeg.
                            foreach (ImageCodecInfo imgcodec in arrImageEncoders)
                            { if (imgcodec.MimeType == row[1].ToString()) { myImageCodecInfo = imgcodec; } }
                            if (myImageCodecInfo != null)
                            {
                                EncoderParameters myEncoderParameters = new EncoderParameters(1);
                                // The quality value is passed only to the matched encoder; the
                                // JPEG fallback is saved with default settings.
                                myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                                destImg.Save(msImg, myImageCodecInfo, myEncoderParameters);
                            }
                            else { destImg.Save(msImg, ImageFormat.Jpeg); }
                            context.Response.ClearContent();
                            context.Response.ContentType = myImageCodecInfo != null ? row[1].ToString() : "image/jpeg";
                            context.Response.BinaryWrite(msImg.ToArray());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Single quotes in the exception message and source are doubled before the
                    // text is passed to the log.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "News.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Each object is null-checked because an exception can occur before it is
                    // created.
                    if (sourceImg != null) sourceImg.Dispose();
                    if (destImg != null) destImg.Dispose();
                    if (destGraph != null) destGraph.Dispose();
                    if (msImg != null) msImg.Dispose();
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
