/*
 * Serves an image stored in a Web_Base file column. The image can be scaled and center-cropped to
 * a requested width and height, then re-encoded. Query values, and a Mobile session flag, set the
 * instance fields width, height and quality, which the resize steps then read. If no resize is
 * needed, the stored bytes are sent unchanged. Otherwise the picture is drawn onto a white canvas
 * and saved with the encoder matching its MIME type, or as JPEG if no encoder matches.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Web.Base
{
    /// <summary>
    /// Img 的摘要说明
    /// </summary>
    public class Img : IHttpHandler, IRequiresSessionState
    {
        /// <summary>
        /// 0 means "not requested" for width and height, and 80 is the default encoder quality.
        /// Since IsReusable is false, these defaults start fresh on each request.
        /// </summary>
        public int width, height, quality = 80;

        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            int imageId;
            // id must parse as an integer because it is concatenated into the filter. fid must be
            // digits because it is spliced into column names.
            if (id != null && fid != null && int.TryParse(id.ToString(), out imageId) && System.Text.RegularExpressions.Regex.IsMatch(fid.ToString(), "^[0-9]+$"))
            {
                if (context.Request.QueryString["width"] != null) width = Convert.ToInt32(context.Request.QueryString["width"]);
                // A true Mobile session flag sets the width to 358, even when a width was given in
                // the query.
                if (Convert.ToBoolean(context.Session["Mobile"])) width = 358;

                if (context.Request.QueryString["height"] != null) height = Convert.ToInt32(context.Request.QueryString["height"]);
                if (context.Request.QueryString["quality"] != null) quality = Convert.ToInt32(context.Request.QueryString["quality"]);

                Bitmap originalBitmap = null;
                Bitmap resizedBitmap = null;
                Graphics graphics = null;
                System.IO.MemoryStream ms = new System.IO.MemoryStream();

                try
                {
                    // Column 0 holds the file bytes and column 1 its MIME type. A missing row or a
                    // type other than image/ writes nothing.
                    DataRow rst = Lib.GetFields("Web_Base", "File" + fid.ToString() + ",File" + fid.ToString() + "Type", "id = " + imageId);
                    if (rst != null && rst[1].ToString().StartsWith("image/"))
                    {
                        //得到原始文件
                        originalBitmap = new Bitmap(new System.IO.MemoryStream((byte[])rst[0]));

                        //若为空退出
                        if ((width == 0 && height == 0) || ((width == 0 || width >= originalBitmap.Width) && (height == 0 || height >= originalBitmap.Height)))
                        {
                            // This branch runs when no size is given, or when each given size is
                            // at least the original's, so images are never enlarged. For example,
                            // an 800x600 image with width=1000 and no height is sent as stored.
                            context.Response.ClearContent();
                            context.Response.ContentType = rst[1].ToString();
                            context.Response.BinaryWrite((byte[])rst[0]);
                            // Returning here still runs the finally block, which disposes the
                            // bitmap and stream.
                            return;
                        }

                        // The original width-to-height ratio, for example 800x600 gives 1.333.
                        double originalW = originalBitmap.Width * 1.0 / originalBitmap.Height;
                        if (width == 0)
                        {
                            width = Convert.ToInt32(height * originalW);
                        }
                        else if (height == 0)
                        {
                            // A missing side is derived from that ratio. For example, width 400 on
                            // an 800x600 image gives height 400 / 1.333 = 300.
                            height = Convert.ToInt32(width / originalW);
                        }
                        double resizedW = width * 1.0 / height;

                        // The crop keeps the largest part of the original that has the target's
                        // ratio. A wider source keeps its full height, and a taller one keeps its
                        // full width. For example, 800x600 with a 300x300 target crops 600x600.
                        double cloneWidth = (originalW > resizedW) ? originalBitmap.Height * resizedW : originalBitmap.Width;
                        double cloneHeight = (originalW > resizedW) ?
                            originalBitmap.Height : originalBitmap.Width / resizedW;

                        // Centers the crop. In the 800x600 to 300x300 example, the offset is
                        // x=(800-600)/2=100 and y=0.
                        Rectangle originalRegion = new Rectangle(Convert.ToInt32((originalBitmap.Width - cloneWidth) / 2), Convert.ToInt32((originalBitmap.Height - cloneHeight) / 2), (int)cloneWidth, (int)cloneHeight);
                        Rectangle resizedRegion = new Rectangle(0, 0, width, height);

                        resizedBitmap = new Bitmap(width, height);
                        graphics = Graphics.FromImage(resizedBitmap);
                        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        graphics.SmoothingMode = SmoothingMode.HighQuality;
                        // Clears the canvas to white first, so any transparent areas come out
                        // white after drawing.
                        graphics.Clear(Color.White);

                        graphics.DrawImage(
                            originalBitmap,
                            resizedRegion,
                            originalRegion,
                            GraphicsUnit.Pixel);

                        ImageCodecInfo[] codecInfoArray = ImageCodecInfo.GetImageEncoders();
                        ImageCodecInfo myImageCodecInfo = null;

                        // Looks for an installed encoder whose MIME type equals the stored type.
                        // Only a match uses the quality setting.
                        foreach (ImageCodecInfo i in codecInfoArray)
                        {
                            if (i.MimeType == rst[1].ToString())
                                myImageCodecInfo = i;
                        }

                        if (myImageCodecInfo != null)
                        {
                            EncoderParameters myEncoderParameters = new EncoderParameters(1);
                            myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, quality);
                            resizedBitmap.Save(ms, myImageCodecInfo, myEncoderParameters);
                        }
                        else
                        {
                            resizedBitmap.Save(ms, ImageFormat.Jpeg);
                        }

                        context.Response.ClearContent();
                        // The content type matches the format actually written, falling back to
                        // image/jpeg when no encoder matched.
                        context.Response.ContentType = myImageCodecInfo != null ? rst[1].ToString() : "image/jpeg";
                        context.Response.BinaryWrite(ms.ToArray());
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged only, and no status code is set, so the client gets
                    // whatever was already written.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    if (originalBitmap != null) originalBitmap.Dispose();
                    if (resizedBitmap != null) resizedBitmap.Dispose();
                    if (graphics != null) graphics.Dispose();
                    if (ms != null) ms.Dispose();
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
