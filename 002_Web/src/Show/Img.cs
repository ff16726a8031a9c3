/*
 * Reads one stored image from a Web_Show row, by id and file slot fid, and sends it either
 * unchanged or scaled and center-cropped to a requested width and height. The original bytes are
 * returned when no size is asked for or the image already fits. Otherwise, a missing dimension is
 * derived from the source aspect ratio. The largest centered area with the target ratio is drawn
 * onto a white canvas and re-encoded with the stored type's encoder, or as JPEG when none matches.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Web;
using System.Web.SessionState;

namespace Web.Show
{
    /// <summary>
    /// Img
    /// </summary>
    public class Img : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// Passed to the encoder as its Quality parameter. Defaults to 80.
        /// </summary>
        public int quality = 80;
        public int width;
        public int height;

        public void ProcessRequest(HttpContext context)
        {
            var id = context.Request.QueryString["id"];
            var fid = context.Request.QueryString["fid"];

            if (id != null && fid != null)
            {
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                // A mobile session overrides any requested width with 358, while the requested
                // height still applies.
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

                Bitmap sourceBitmap = null;
                Bitmap drawBitmap = null;
                Graphics drawGraphics = null;
                MemoryStream memoryStream = new MemoryStream();
                try
                {
                    // int.Parse on fid and id runs inside the try, so non-numeric input is logged
                    // instead of reaching the SQL.
                    DataRow dataRow = Lib.GetFields("Web_Show", "File" + int.Parse(fid) + ",File" + int.Parse(fid) + "Type", "id = " + int.Parse(id));
                    if (dataRow != null && dataRow[1].ToString().StartsWith("image/"))
                    {
                        sourceBitmap = new Bitmap(new MemoryStream((byte[])dataRow[0]));
                        // Pass-through case. Each requested side that is zero or at least the
                        // source size counts as fitting, so a 800x600 source with width=1000 and
                        // no height is returned as stored.
                        if ((width == 0 && height == 0) || ((width == 0 || width >= sourceBitmap.Width) && (height == 0 || height >= sourceBitmap.Height)))
                        {
                            context.Response.ClearContent();
                            context.Response.ContentType = dataRow[1].ToString();
                            context.Response.BinaryWrite((byte[])dataRow[0]);
                        }
                        else
                        {
                            // height0 holds the source width/height ratio, for example 800/600 =
                            // 1.333.
                            double height0 = sourceBitmap.Width * 1d / sourceBitmap.Height;
                            if (width == 0)
                            {
                                // Only one side was given, so the other keeps the source ratio. A
                                // 800x600 source with width=400 gives height = 400 / 1.333 = 300.
                                width = Convert.ToInt32(height * height0);
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32(width / height0);
                            }
                            // width0 holds the target width/height ratio.
                            double width0 = width * 1d / height;
                            // If the source is wider than the target, the full height is kept and
                            // the width is cropped. Otherwise, the full width is kept and the
                            // height is cropped. A 800x600 source with a 300x300 target gives a
                            // 600x600 region starting at x=100, y=0.
                            double ew = height0 > width0 ? sourceBitmap.Height * width0 : sourceBitmap.Width;
                            double eh = height0 > width0 ? sourceBitmap.Height : sourceBitmap.Width / width0;
                            Rectangle sourceRectangle = new Rectangle(Convert.ToInt32((sourceBitmap.Width - ew) / 2), Convert.ToInt32((sourceBitmap.Height - eh) / 2), (int)ew, (int)eh);
                            Rectangle drawRectangle = new Rectangle(0, 0, width, height);
                            drawBitmap = new Bitmap(width, height);
                            drawGraphics = Graphics.FromImage(drawBitmap);
                            drawGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            drawGraphics.SmoothingMode = SmoothingMode.HighQuality;
                            // The white fill shows wherever the drawn image leaves the canvas
                            // uncovered, such as transparent areas.
                            drawGraphics.Clear(Color.White);
                            drawGraphics.DrawImage(sourceBitmap, drawRectangle, sourceRectangle, GraphicsUnit.Pixel);
                            ImageCodecInfo[] codecInfos = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo codecInfo = null;
                            // Picks the encoder whose MimeType equals the stored type. A type with
                            // no such encoder, such as image/pjpeg, leaves codecInfo null.
                            foreach (ImageCodecInfo e in codecInfos)
                            {
                                if (e.MimeType == dataRow[1].ToString())
                                {
                                    codecInfo = e;
                                }
                            }
                            if (codecInfo != null)
                            {
                                EncoderParameters encoderParams = new EncoderParameters(1);
                                encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                                drawBitmap.Save(memoryStream, codecInfo, encoderParams);
                            }
                            else
                            {
                                drawBitmap.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                            }
                            context.Response.ClearContent();
                            // The Content-Type follows the format actually written: the stored
                            // type, or image/jpeg after the fallback.
                            context.Response.ContentType = codecInfo != null ? dataRow[1].ToString() : "image/jpeg";
                            context.Response.BinaryWrite(memoryStream.ToArray());
                        }
                    }
                }
                catch (Exception e)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Show.Img：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Each object is checked for null because an exception can occur before some
                    // of them are created.
                    if (sourceBitmap != null)
                    {
                        sourceBitmap.Dispose();
                    }
                    if (drawBitmap != null)
                    {
                        drawBitmap.Dispose();
                    }
                    if (drawGraphics != null)
                    {
                        drawGraphics.Dispose();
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
