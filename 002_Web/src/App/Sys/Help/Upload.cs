/*
 * Stores files posted to the help module in system_Help, where each row has ten file slots, File0
 * to File9, and answers with a JSON array describing each stored file. The form field id chooses
 * the path. An empty id inserts a new row holding the first file in slot 0, and the new identity
 * then sends the remaining files of the same request into that row's free slots by UPDATE. Images
 * wider than 1000 pixels are scaled down to that width before saving. One connection and one
 * command with reused parameters serve all files, and both are closed when the request ends.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;

namespace Web.App.Sys.Help
{
    /// <summary>
    /// Session access is needed because the uploader's user and name are read from the session's
    /// userData dictionary.
    /// </summary>
    public class Upload : IHttpHandler, IReadOnlySessionState, IRequiresSessionState
    {

        public void ProcessRequest(HttpContext context)
        {
            HttpFileCollection files = HttpContext.Current.Request.Files;
            if (files.Count > 0)
            {
                SqlConnection conn =
                    new SqlConnection(Lib.ConnWeb);
                SqlCommand comm = new SqlCommand();
                comm.Parameters.Add("@File", SqlDbType.Image);
                comm.Parameters.Add("@FileName", SqlDbType.NVarChar);
                comm.Parameters.Add("@FileType", SqlDbType.NVarChar);
                comm.Connection = conn;
                // Each command may carry a whole file, and the timeout for each one is set to 600
                // seconds.
                comm.CommandTimeout = 600;
                try
                {
                    if (conn.State != ConnectionState.Open) conn.Open();

                    Dictionary<string, string> userdata = (Dictionary<string, string>)context.Session["userData"];
                    string id = context.Request.Form["id"];
                    string Kind = context.Request.Form["kind"];
                    // @Kind is added once and used by both the INSERT and every UPDATE, so each
                    // stored file also rewrites the row's Kind.
                    comm.Parameters.AddWithValue("@Kind", Kind ?? "");
                    DataRow drf = null;
                    StringBuilder strJson = new StringBuilder();

                    for (int i = 0; i < files.Count; i++)
                    {
                        HttpPostedFile file = context.Request.Files[i];
                        string oFileName = Path.GetFileName(file.FileName);
                        byte[] fileData = new byte[file.ContentLength];
                        file.InputStream.Read(fileData, 0, file.ContentLength);
                        if (file.ContentType.StartsWith("image/"))
                        {
                            int iWidth = 1000;
                            Bitmap bmp = new Bitmap(new MemoryStream(fileData));
                            double dHW = bmp.Height * 1.0 / bmp.Width;
                            // The target keeps the aspect ratio at 1000 pixels wide, so only wider
                            // images are resized. For 2000 by 1000, dHW is 0.5 and iHeight is 500;
                            // then diHW is 2, so dw = 2000 and dh = 1000, and the whole image is
                            // drawn into 1000 by 500. An image 1000 or fewer pixels wide fails
                            // both tests and keeps its original bytes.
                            int iHeight = Convert.ToInt32(iWidth * dHW);
                            if (iWidth < bmp.Width || iHeight < bmp.Height)
                            {
                                double diHW = iWidth * 1.0 / iHeight;
                                double dw = dHW > diHW ? (bmp.Height * diHW) : bmp.Width;
                                double dh = dHW > diHW ? bmp.Height : (bmp.Width / diHW);
                                Rectangle srcRect = new Rectangle(Convert.ToInt32((bmp.Width - dw) / 2), Convert.ToInt32((bmp.Height - dh) / 2), (int)dw, (int)dh);
                                Rectangle desRect = new Rectangle(0, 0, iWidth, iHeight);

                                Bitmap outbmp = new Bitmap(iWidth, iHeight);
                                Graphics g = Graphics.FromImage(outbmp);
                                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                g.DrawImage(bmp, desRect, srcRect, System.Drawing.GraphicsUnit.Pixel);

                                MemoryStream ms = new MemoryStream();

                                //获取图片的类型
                                ImageCodecInfo[] codecs = ImageCodecInfo.GetImageEncoders();
                                ImageCodecInfo ici = null;
                                foreach (ImageCodecInfo codec in codecs)
                                {
                                    // The encoder whose MIME type equals the uploaded content type
                                    // is used, at quality 80. When none matches, the result is
                                    // saved as JPEG.
                                    if (codec.MimeType == file.ContentType)
                                    {
                                        ici = codec;
                                    }
                                }
                                if (ici != null)
                                {
                                    EncoderParameters ep = new EncoderParameters(1);
                                    ep.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)80);
                                    outbmp.Save(ms, ici, ep);
                                }
                                else
                                {
                                    outbmp.Save(ms, ImageFormat.Jpeg);
                                }
                                fileData = ms.ToArray();
                                g.Dispose();
                                outbmp.Dispose();
                            }
                            bmp.Dispose();
                        }
                        comm.Parameters["@File"].Value = fileData;
                        comm.Parameters["@FileName"].Value = oFileName;
                        comm.Parameters["@FileType"].Value = file.ContentType;
                        if (id == "")
                        {
                            // These AddWithValue calls run at most once per request, because id is
                            // no longer empty after the insert.
                            comm.Parameters.AddWithValue("@Addresser", userdata["user"].ToString());
                            comm.Parameters.AddWithValue("@AddresserText", userdata["name"].ToString());
                            comm.CommandText = "INSERT INTO system_Help (Kind,Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES(@Kind,@Addresser,@AddresserText,@File,@FileName,@FileType," + fileData.Length + "); SELECT SCOPE_IDENTITY()";
                            // SCOPE_IDENTITY returns the new row's id, which the following files
                            // in this request then use.
                            id = comm.ExecuteScalar().ToString();
                            strJson.Append((strJson.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + oFileName + "\",\"fileSize\":\"" + Lib.MaxUnit(fileData.Length) + "\"}");
                        }
                        else
                        {
                            if (drf == null)
                            {
                                // The slot names are read once and then updated in memory after
                                // each file, so consecutive files take consecutive free slots.
                                // After the insert, File0Name is already set, so the next file
                                // goes to slot 1.
                                drf = Lib.GetFields("system_Help", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + Convert.ToInt64(id));
                            }
                            int j;
                            for (j = 0; j <= 9; j++)
                            {
                                if (String.IsNullOrEmpty(drf["File" + j + "Name"].ToString()))
                                {
                                    comm.CommandText = "UPDATE system_Help SET Kind = @Kind,File" + j + " = @File,File" + j + "Name = @FileName,File" + j + "Type = @FileType,File" + j + "Size = '" + fileData.Length + "' WHERE id = " + Convert.ToInt64(id);
                                    comm.ExecuteScalar();
                                    drf["File" + j + "Name"] = file.FileName;
                                    strJson.Append((strJson.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":" + j + ",\"fileName\":\"" + oFileName + "\",\"fileSize\":\"" + Lib.MaxUnit(fileData.Length) + "\"}");
                                    break;
                                }
                            }
                            // When all ten slot names are filled, the loop over files stops, so
                            // any remaining files are neither stored nor listed.
                            if (j == 10) break;
                        }
                    }
                    // Each entry gives the row id, the slot number as fid, the file name, and a
                    // size formatted by Lib.MaxUnit.
                    context.Response.Write("[" + strJson + "]");
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    comm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET use a new handler instance for each request.
                return false;
            }
        }
    }
}
