/*
 * Serves one stored attachment of a Web_Info row as an image. The query names the row (id) and the
 * file slot (fid), and the bytes and MIME type come from the File{fid} and File{fid}Type columns
 * through Lib.GetFields. The requested width, height and quality are held in instance fields for
 * the one request. If no size is asked for, or each given size is at least the original's, the
 * stored bytes go out unchanged. Otherwise the image is cropped around its centre to the requested
 * aspect ratio, scaled and re-encoded; errors are logged and swallowed.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Web.SessionState;

//输出信息中的图片
namespace Web.Info
{
    /// <summary>
    /// IRequiresSessionState gives the handler access to Session, which it reads for the Mobile
    /// flag that can replace the requested width.
    /// </summary>
    public class Img : IHttpHandler, IRequiresSessionState
    {
        #region 参数

        /// <summary>
        /// Zero means the side was not requested; a missing side is later derived from the
        /// original's aspect ratio.
        /// </summary>
        public int width;
        public int height;
        /// <summary>
        /// Passed as the encoder Quality parameter when an encoder matching the stored type is
        /// found.
        /// </summary>
        public int quality = 80;
        #endregion

        #region 产生缩略图
        public void ProcessRequest(HttpContext context)
        {
            Object id = context.Request.QueryString["id"];
            Object fid = context.Request.QueryString["fid"];

            // Both id and fid must be present; otherwise nothing is written and the response stays
            // empty.
            if (id != null && fid != null)
            {
                // These conversions run before the try block, so a non-numeric value raises an
                // exception that the catch below does not log.
                if (context.Request.QueryString["width"] != null)
                {
                    width = Convert.ToInt32(context.Request.QueryString["width"]);
                }
                // A true Mobile flag replaces any width from the query with 358, while a requested
                // height is still honoured.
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

                //缩略图
                Bitmap originalBmp = null;
                Bitmap thumBmp = null;
                Graphics g = null;
                MemoryStream ms = new MemoryStream();
                try
                {
                    int Id = Convert.ToInt32(id);
                    int Fid = Convert.ToInt32(fid);
                    // The column list is built from Fid, so Info[0] is the File{Fid} bytes and
                    // Info[1] its MIME type; for example fid=2 reads File2 and File2Type.
                    DataRow Info = Lib.GetFields("Web_Info", "File" + Fid + ",File" + Fid + "Type", "id = " + Id);
                    // A missing row or a file whose type does not start with image/ leaves the
                    // response empty.
                    if (Info != null && Info[1].ToString().StartsWith("image/"))
                    {
                        originalBmp = new Bitmap(new MemoryStream((byte[])Info[0]));
                        //只是定义高和宽，不如原图大时，按原图；也没定义高和宽，则按原图；否则按一定的比例缩放和裁切
                        if ((width == 0 && height == 0) || ((width == 0 || width >= originalBmp.Width) && (height == 0 || height >= originalBmp.Height)))
                        {
                            // Example: an 800x600 original requested with width=1000 and no height
                            // takes this branch and gets its stored bytes, so no enlargement
                            // happens here.
                            context.Response.ClearContent();
                            context.Response.ContentType = Info[1].ToString();
                            context.Response.BinaryWrite((byte[])Info[0]);
                        }
                        else
                        {
                            //原图比例 和 缩略图比例
                            Double ImgRatio = originalBmp.Width * 1.0 / originalBmp.Height;
                            // With one side given, the other follows the original ratio: 800x600
                            // (ratio 1.333) with height=300 gives width Convert.ToInt32(400.0) =
                            // 400.
                            if (width == 0)
                            {
                                width = Convert.ToInt32(height * ImgRatio);
                            }
                            else if (height == 0)
                            {
                                height = Convert.ToInt32(width / ImgRatio);
                            }
                            Double ThumRatio = width * 1.0 / height;
                            //按比例确定实际输出在原图上的水平(width)、高度(height)和起点(x,y)
                            Double OutWidth = ImgRatio > ThumRatio ? originalBmp.Height * ThumRatio : originalBmp.Width;
                            Double OutHeight = ImgRatio > ThumRatio ? originalBmp.Height : originalBmp.Width / ThumRatio;
                            // The source rectangle is centred: for the 600x600 case
                            // x=(800-600)/2=100 and y=0, so equal margins are cut from both sides.
                            Rectangle originalRect = new Rectangle(Convert.ToInt32((originalBmp.Width - OutWidth) / 2), Convert.ToInt32((originalBmp.Height - OutHeight) / 2), (int)OutWidth, (int)OutHeight);
                            Rectangle thumRect = new Rectangle(0, 0, width, height);

                            // The output has exactly the requested size and can be larger than the
                            // source region: width=1000, height=300 on 800x600 enlarges an 800x240
                            // band.
                            thumBmp = new Bitmap(width, height);
                            g = Graphics.FromImage(thumBmp);
                            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                            g.SmoothingMode = SmoothingMode.HighQuality;
                            // Clearing to white first means transparent areas of the source come
                            // out white.
                            g.Clear(Color.White);
                            g.DrawImage(originalBmp, thumRect, originalRect, GraphicsUnit.Pixel);
                            //重新按所需的格式保存图形
                            ImageCodecInfo[] Encoders = ImageCodecInfo.GetImageEncoders();
                            ImageCodecInfo CurrentCodecInfo = null;
                            // The loop keeps the last encoder whose MimeType equals the stored
                            // type exactly; no match leaves CurrentCodecInfo null.
                            foreach (ImageCodecInfo item in Encoders)
                            {
                                if (item.MimeType == Info[1].ToString())
                                {
                                    CurrentCodecInfo = item;
                                }
                            }
                            if (CurrentCodecInfo != null)
                            {
                                EncoderParameters parameters = new EncoderParameters(1);
                                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                                thumBmp.Save(ms, CurrentCodecInfo, parameters);
                            }
                            else
                            {
                                // Fallback for types with no matching encoder: JPEG, without the
                                // quality parameter.
                                thumBmp.Save(ms, ImageFormat.Jpeg);
                            }
                            context.Response.ClearContent();
                            // The content type follows the encoder branch taken above, so the
                            // header matches the bytes written.
                            context.Response.ContentType = CurrentCodecInfo != null ? Info[1].ToString() : "image/jpeg";
                            context.Response.BinaryWrite(ms.ToArray());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Single quotes in the message and source are doubled before logging, and the
                    // error is cleared instead of propagating.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Info.Img：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }

                finally
                {
                    // The null checks matter because the passthrough branch and a missing row
                    // never create thumBmp or g.
                    if (originalBmp != null)
                    {
                        originalBmp.Dispose();
                    }
                    if (thumBmp != null)
                    {
                        thumBmp.Dispose();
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
        #endregion

        /// <summary>
        /// Returning false makes ASP.NET create a new handler per request, which the per-request
        /// width, height and quality fields rely on.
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
