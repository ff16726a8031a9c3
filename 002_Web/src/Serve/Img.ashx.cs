/*
 * Serves one stored file slot of a Web_Serve record as an image, optionally scaled and cropped to
 * a requested size. The query's id picks the row and fid picks which FileN/FileNType column pair
 * to read. Width, height and quality come from the query, and a session Mobile flag forces the
 * width. An image already within the requested bounds is sent byte for byte. Otherwise it is
 * center-cropped to the target aspect ratio, drawn onto a white canvas of the target size and
 * re-encoded; failures while loading or rendering are logged and swallowed.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;

namespace Web.Serve
{
    /// <summary>
    /// Handler 文件图片文件请求
    /// </summary>
    public class Img : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        #region 类属性

        /// <summary>
        /// 图片目标宽度。
        /// </summary>
        public int width;

        /// <summary>
        /// 图片目标高度。
        /// </summary>
        public int height;

        /// <summary>
        /// 图片目标品质。
        /// </summary>
        public int quality = 80;
        #endregion

        #region 类方法

        /// <summary>
        /// 显示图片。
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            // Both id and fid must be present; a request missing either gets an empty response and
            // nothing is logged.
            if ((context.Request.QueryString["id"] != null) && (context.Request.QueryString["fid"] != null))
            {
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                // This check runs after the width parameter is read, so a session flagged Mobile
                // always gets width 358 whatever the query asked for. Height is still taken from
                // the query, and a missing session value converts to false.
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
                Bitmap bitmap = null;
                Bitmap bitmapNew = null;
                Graphics graphics = null;
                // The stream is created before the try, and the other disposables start as null,
                // so the finally block can release whatever was actually created.
                MemoryStream stream = new MemoryStream();
                try
                {
                    int fileId = Convert.ToInt32(context.Request.QueryString["fid"]);
                    int rowId = Convert.ToInt32(context.Request.QueryString["id"]);
                    // fid is spliced into the column names, so fid 3 reads File3 as row[0] (the
                    // bytes) and File3Type as row[1] (the MIME type). Both query values are parsed
                    // as integers first.
                    DataRow row = Lib.GetFields("Web_Serve", "File" + fileId + ",File" + fileId + "Type", "id = " + rowId);
                    // A missing row or a non-image MIME type falls through without writing
                    // anything.
                    if (row != null && row[1].ToString().StartsWith("image/"))
                    {
                        bitmap = new Bitmap(new MemoryStream((byte[])row[0]));
                        // A zero dimension means unconstrained. When neither requested size is
                        // below the original, for example width 0 and height 0, the stored bytes
                        // and their type go out unchanged.
                        if ((width == 0 || width >= bitmap.Width) && (height == 0 || height >= bitmap.Height))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = row[1].ToString();
                            context.Response.BinaryWrite((byte[])row[0]);
                        }
                        else
                        {
                            // A missing dimension is derived from the source aspect ratio: an
                            // 800x600 source with width 400 and height 0 gets dblRate 1.333 and
                            // height 300.
                            double dblRate = (bitmap.Width * 1.0) / bitmap.Height;
                            if (width == 0)
                            {
                                width = Convert.ToInt32(height * dblRate);
                            }
                            else
                            {
                                if (height == 0)
                                {
                                    height = Convert.ToInt32(width / dblRate);
                                }
                            }
                            // The source is center-cropped to the target ratio before scaling. For
                            // an 800x600 source and a 300x300 target, dblRate 1.333 exceeds
                            // dblRateNew 1, so the crop is 600x600 starting at x 100, y 0. A
                            // relatively narrower source keeps its full width and is trimmed top
                            // and bottom instead.
                            double dblRateNew = (width * 1.0) / height;
                            double dblCutWidth = dblRate > dblRateNew ? (bitmap.Height * dblRateNew) : bitmap.Width;
                            double dblCutHeight = dblRate > dblRateNew ? bitmap.Height : (bitmap.Width / dblRateNew);
                            Rectangle srcRectangle = new Rectangle(Convert.ToInt32((bitmap.Width - dblCutWidth) / 2), Convert.ToInt32((bitmap.Height - dblCutHeight) / 2), (int)dblCutWidth, (int)dblCutHeight);
                            Rectangle destRectangle = new Rectangle(0, 0, width, height);

                            bitmapNew = new Bitmap(width, height);
                            graphics = Graphics.FromImage(bitmapNew);
                            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            graphics.SmoothingMode = SmoothingMode.HighQuality;
                            // The white fill shows wherever the drawn image leaves the canvas
                            // uncovered or transparent.
                            graphics.Clear(Color.White);
                            graphics.DrawImage(bitmap, destRectangle, srcRectangle, GraphicsUnit.Pixel);

                            // Looks for an installed GDI+ encoder whose MIME type equals the
                            // stored type; if several match, the last one wins.
                            ImageCodecInfo[] ImageCodecInfos = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo ImageCodecInfo = null;
                            foreach (var item in ImageCodecInfos)
                            {
                                if (item.MimeType == row[1].ToString())
                                {
                                    ImageCodecInfo = item;
                                }
                            }
                            // The quality setting reaches only a matched encoder. With no match,
                            // the image is saved as JPEG with default settings and the response is
                            // labelled image/jpeg to agree.
                            if (ImageCodecInfo != null)
                            {
                                EncoderParameters pEncoderParameters = new EncoderParameters(1);
                                pEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                                bitmapNew.Save(stream, ImageCodecInfo, pEncoderParameters);
                            }
                            else
                            {
                                bitmapNew.Save(stream, ImageFormat.Jpeg);
                            }
                            context.Response.ClearContent();
                            context.Response.ContentType = ImageCodecInfo != null ? row[1].ToString() : "image/jpeg";
                            context.Response.BinaryWrite(stream.ToArray());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logs the failure to the system log with single quotes doubled, then clears
                    // any pending server error so the request ends normally without an image.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Serve.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    if (bitmap != null)
                    {
                        bitmap.Dispose();
                    }
                    if (bitmapNew != null)
                    {
                        bitmapNew.Dispose();
                    }
                    if (graphics != null)
                    {
                        graphics.Dispose();
                    }
                    if (stream != null)
                    {
                        stream.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Returning false stops ASP.NET from reusing an instance, which matters because width,
        /// height and quality are written into fields on every request.
        /// </summary>
        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
        #endregion
    }
}
