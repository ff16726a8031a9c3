/*
 * Stores uploaded files for the Show admin area in Web_Show rows. Images wider than 700 pixels are
 * scaled down and re-encoded. A request with an empty "id" inserts a new row holding the first
 * file. The identity that comes back then sends the later files into the row's next empty File0 to
 * File9 slots. A non-numeric id ends the request before any file is read. Every command parameter
 * is declared once up front, and the reply is a JSON array with one entry per stored file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Drawing;

using System.IO;
using System.Drawing.Imaging;
using System.Data;
using System.Data.SqlClient;
using System.Text;
namespace Web.App.Web.Show.Adm
{
    /// <summary>
    /// Session is available read-only; the code reads only "userData" from it.
    /// </summary>
    public class Upload : IHttpHandler, IReadOnlySessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            // Files come from the current request. When none were posted, nothing is opened or
            // written.
            HttpFileCollection upFiles = HttpContext.Current.Request.Files;

            if (upFiles.Count > 0)
            {
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // All six parameters are declared here, so each step only assigns values and never
                // adds parameters inside the loop.
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add("@File", SqlDbType.Image);
                cmd.Parameters.Add("@Kind", SqlDbType.NVarChar);
                cmd.Parameters.Add("@Addresser", SqlDbType.NVarChar);
                cmd.Parameters.Add("@AddresserText", SqlDbType.NVarChar);
                cmd.Parameters.Add("@FileName", SqlDbType.NVarChar);
                cmd.Parameters.Add("@FileType", SqlDbType.NVarChar);
                cmd.Connection = conn;
                // The timeout is in seconds, so each statement may run up to ten minutes.
                cmd.CommandTimeout = 600;
                try
                {
                    //连接数据库
                    if (conn.State != System.Data.ConnectionState.Open) { conn.Open(); }

                   // userData supplies "user" and "name" only on the insert path.
                   Dictionary<string,string> userData = (Dictionary<string,string>)context.Session["userData"];
                   string ID = context.Request.Form["id"];
                   string Kind = context.Request.Form["kind"];
                   // D caches the row's ten file-name columns after the first lookup. It is
                   // updated in memory as slots are taken.
                   DataRow D = null;
                   StringBuilder sb = new StringBuilder();

                   long idValue;
                   // An id that is present but not a whole number returns before any file is read.
                   // The response is left empty, and the finally block closes the connection. An
                   // empty or missing id passes this check.
                   if (!string.IsNullOrEmpty(ID) && !long.TryParse(ID, out idValue)) { return; }
                   cmd.Parameters["@Kind"].Value = Kind ?? "";

                    for(int i=0;i<upFiles.Count; i++)
                    {
                        HttpPostedFile file = context.Request.Files[i];
                        string fileName = System.IO.Path.GetFileName(file.FileName);
                        // The buffer is sized by ContentLength and receives the whole upload.
                        byte[] fileDate = new byte[file.ContentLength];
                        file.InputStream.Read(fileDate, 0, file.ContentLength);

                        if (file.ContentType.StartsWith("image/")) //是否图片
                        {
                            int NewW = 700; //保存图片的最大宽度，按比例缩小其他图片
                            // The using blocks release the stream and bitmap whether or not the
                            // image is resized.
                            using (MemoryStream src = new System.IO.MemoryStream(fileDate))
                            using (Bitmap bmp = new Bitmap(src))
                            {
                            double p = bmp.Height * 1.0 / bmp.Width;
                            // The height at width 700 keeps the aspect ratio. For 1050x1400, p is
                            // 1.333 and qHeight is 933.
                            int qHeight = Convert.ToInt32(NewW * p);
                            // Only images wider than 700 pass this check. Smaller images keep
                            // their original bytes and are never enlarged.
                            if (NewW < bmp.Width || qHeight < bmp.Height)
                            {
                                //量出要截取的矩形区域
                                double pNew = NewW * 1.0 / qHeight;
                                double wCut = p > pNew ? (bmp.Height * pNew) : bmp.Width;
                                double hCut = p > pNew ? bmp.Height : (bmp.Width / pNew);
                                Rectangle SourceRect = new Rectangle(Convert.ToInt32((bmp.Width - wCut) / 2), Convert.ToInt32((bmp.Height - hCut) / 2), (int)wCut, (int)hCut);
                                Rectangle DestRect = new Rectangle(0, 0, NewW, qHeight);

                                using (Bitmap newImg = new Bitmap(NewW, qHeight))
                                using (Graphics g = Graphics.FromImage(newImg))
                                {
                                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                                // This draws the source rectangle into the full destination bitmap
                                // with bicubic interpolation.
                                g.DrawImage(bmp, DestRect, SourceRect, GraphicsUnit.Pixel);

                                using (MemoryStream m = new MemoryStream())
                                {
                                ImageCodecInfo info = null;
                                //获取图片信息设置编码格式
                                ImageCodecInfo[] nEncoders = ImageCodecInfo.GetImageEncoders();
                                // This picks the encoder whose MIME type equals the upload's
                                // content type. The last match wins.
                                foreach (ImageCodecInfo ice in nEncoders)
                                {
                                    if (ice.MimeType == file.ContentType)
                                    { info = ice; }
                                }
                                if (info != null)
                                {
                                    EncoderParameters ep = new EncoderParameters(1);
                                    // Quality 80 is passed to the matched encoder.
                                    ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 80L);
                                    newImg.Save(m, info, ep);
                                }
                                else
                                { newImg.Save(m, ImageFormat.Jpeg); }
                                // The re-encoded bytes replace the upload before the stream is
                                // disposed.
                                fileDate = m.ToArray();
                                }
                                }
                            }
                            }
                        }

                        cmd.Parameters["@File"].Value = fileDate;
                        cmd.Parameters["@FileName"].Value = fileName ?? "";
                        cmd.Parameters["@FileType"].Value = file.ContentType ?? "";

                        // After the insert, ID holds the new identity, so the remaining files
                        // update that row.
                        if (ID == "")
                        {
                            cmd.Parameters["@Addresser"].Value = userData["user"].ToString();
                            cmd.Parameters["@AddresserText"].Value = userData["name"].ToString();
                            // The file length is concatenated in as the File0Size value.
                            // SCOPE_IDENTITY returns the new id.
                            cmd.CommandText = "INSERT INTO " + "Web_Show" + " (Kind,Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES(@Kind,@Addresser,@AddresserText,@File,@FileName,@FileType," + fileDate.Length + "); SELECT SCOPE_IDENTITY()";
                            ID = cmd.ExecuteScalar().ToString();
                            // The first file reports fid "0" and a size text from Lib.MaxUnit.
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + ID + "\",\"fid\":\"0\",\"fileName\":\"" + fileName + "\",\"fileSize\":\"" + Lib.MaxUnit(fileDate.Length) + "\"}");
                        }
                        else
                        {
                            //查询当前记录
                            if (D == null) { D = Lib.GetFields("Web_Show", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + ID); }
                            int k;
                            // This scans for the first slot whose name column is null or empty.
                            for (k = 0; k <= 9; k++)
                            {
                                if (string.IsNullOrEmpty(D["File" + k + "Name"].ToString()))
                                {
                                    cmd.CommandText = "UPDATE "+"Web_Show" + " SET Kind = @Kind,File" + k + " = @File,File" + k + "Name = @FileName,File" + k + "Type = @FileType,File" + k + "Size = '" + fileDate.Length + "' WHERE id = " + ID;
                                    cmd.ExecuteScalar();
                                    // The cached name marks the slot as used, so the next file
                                    // takes the following slot.
                                    D["File" + k + "Name"] = file.FileName;
                                    sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + ID + "\",\"fid\":" + k + ",\"fileName\":\"" + fileName + "\",\"fileSize\":\"" + Lib.MaxUnit(fileDate.Length) + "\"}");
                                    break;
                                }
                            }
                            // When all ten slots are full, the loop stops and the remaining files
                            // are not stored.
                            if (k == 10) { break; }
                        }
                    }

                    // The reply is "[]" when no file was stored.
                    context.Response.Write("["+sb+"]");
                }
                catch (Exception) { throw; }
                finally
                {
                    // The command and connection are released on both success and rethrown
                    // failure.
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        public bool IsReusable
        {
            // Returning false means a new handler instance serves each request.
            get { return false; }
        }
    }
}
