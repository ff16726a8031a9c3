/*
 * Receives one or more posted files, shrinks any image wider than 700 pixels to that width, and
 * stores each file in a row of Web_Base. It answers with a JSON array that says where each file
 * was stored. With an empty form id, the first file creates a new row in slot 0, and that row's
 * new identity becomes the id for the rest of the request. Every later file, or every file when an
 * id is given, goes into the first empty slot from File0 to File9 on that row. One connection and
 * one reused command carry all the SQL, and the parameter values are set again for each file
 * before it runs.
 */
namespace Web.App.Web.Base.Adm {
    using System;
    using System.IO;
    using System.Web;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Collections.Generic;
    using System.Text;

    /// <summary>
    /// Reads session data but never writes it; IsReusable returns false, so the runtime does not
    /// reuse a handler instance.
    /// </summary>
    public class Upload : IHttpHandler, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            HttpFileCollection files = HttpContext.Current.Request.Files;
            // With no files, nothing is written to the response, not even an empty array.
            if (files.Count > 0)
            {
                SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand();
                // Parameters are declared once and only their values change per file; @Addresser
                // and @AddresserText are filled only on the insert path, and @Id only on the
                // update path.
                cmd.Parameters.Add("@File", SqlDbType.Image);
                cmd.Parameters.Add("@Kind", SqlDbType.NVarChar);
                cmd.Parameters.Add("@Addresser", SqlDbType.NVarChar);
                cmd.Parameters.Add("@AddresserText", SqlDbType.NVarChar);
                cmd.Parameters.Add("@FileName", SqlDbType.NVarChar);
                cmd.Parameters.Add("@FileType", SqlDbType.NVarChar);
                cmd.Parameters.Add("@FileSize", SqlDbType.Int);
                cmd.Parameters.Add("@Id", SqlDbType.NVarChar);
                cmd.Connection = cnn;
                // Allows each command up to 600 seconds, since a command may carry a large file
                // body.
                cmd.CommandTimeout = 600;
                try
                {
                    if (cnn.State != ConnectionState.Open)
                    {
                        cnn.Open();
                    }
                    // Expects the login to have stored a dictionary under userData holding user
                    // and name entries; it is read only when a new row is inserted.
                    Dictionary<string, string> Session = (Dictionary<string, string>)context.Session["userData"];
                    // Only an empty id starts a new row; after that insert, Id holds the new
                    // identity, so later files in the same post fill further slots of that row.
                    String Id = context.Request.Form["id"];
                    String kind = context.Request.Form["kind"];
                    // Holds the slot names of the target row; it is fetched once and then updated
                    // in memory as slots are filled.
                    DataRow dr = null;
                    StringBuilder sbJson = new StringBuilder();
                    for (int i = 0; i < files.Count; i++)
                    {
                        HttpPostedFile file = context.Request.Files[i];
                        string fileName = Path.GetFileName(file.FileName);
                        byte[] buffer = new byte[file.ContentLength];
                        // Reads the whole body into memory; for an image, this buffer may be
                        // replaced below by the resized copy.
                        file.InputStream.Read(buffer, 0, file.ContentLength);
                        //数据库保存文件内容
                        if (file.ContentType.StartsWith("image/"))
                        {
                            //等比例缩放图片,宽度不大于700
                            int imgWidth = 700;
                            Bitmap img = new Bitmap(new MemoryStream(buffer));
                            // Keeps the aspect ratio: a 1400x1050 image gives sizeImg 0.75 and
                            // imgHeight 525, so it is redrawn at 700x525; an image 700 wide or
                            // narrower fails both tests and keeps its original bytes.
                            double sizeImg = img.Height * 1.0 / img.Width;
                            int imgHeight = Convert.ToInt32(imgWidth * sizeImg);
                            if (imgWidth < img.Width || imgHeight < img.Height)
                            {
                                double sizeAim = imgWidth * 1.0 / imgHeight;
                                // sizeAim is close to width/height, so this takes the full height
                                // for portrait images and the full width otherwise; for 1400x1050,
                                // sizeAim is 1.333, newWidth 1400 and newHeight 1050, so the
                                // source rectangle covers the whole picture from (0,0).
                                double newWidth = sizeImg > sizeAim ? img.Height * sizeAim : img.Width;
                                double newHeight = sizeImg > sizeAim ? img.Height : img.Width / sizeAim;
                                Rectangle srcRect = new Rectangle(Convert.ToInt32((img.Width - newWidth) / 2), Convert.ToInt32((img.Height - newHeight) / 2), (int)newWidth, (int)newHeight);
                                Rectangle descRect = new Rectangle(0, 0, imgWidth, imgHeight);
                                Bitmap imgNew = new Bitmap(imgWidth, imgHeight);
                                Graphics g = Graphics.FromImage(imgNew);
                                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                g.SmoothingMode = SmoothingMode.HighQuality;
                                g.DrawImage(img, descRect, srcRect, GraphicsUnit.Pixel);
                                MemoryStream msOut = new MemoryStream();
                                ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                                ImageCodecInfo jpegCodec = null;
                                // Picks the encoder whose MIME type equals the upload's, so a PNG
                                // is written back as PNG; the quality setting of 80 goes to
                                // whichever encoder matched.
                                foreach (ImageCodecInfo codec in encoders)
                                {
                                    if (codec.MimeType == file.ContentType)
                                    {
                                        jpegCodec = codec;
                                    }
                                }
                                if (jpegCodec != null)
                                {
                                    EncoderParameters encoderParams = new EncoderParameters(1);
                                    encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 80L);
                                    imgNew.Save(msOut, jpegCodec, encoderParams);
                                }
                                else
                                {
                                    // When no installed encoder matches the content type, the
                                    // resized image is saved as JPEG.
                                    imgNew.Save(msOut, ImageFormat.Jpeg);
                                }
                                buffer = msOut.ToArray();
                                g.Dispose();
                                imgNew.Dispose();
                            }
                            img.Dispose();
                        }
                        cmd.Parameters["@File"].Value = buffer;
                        cmd.Parameters["@Kind"].Value = kind ?? "";
                        cmd.Parameters["@FileName"].Value = fileName;
                        cmd.Parameters["@FileType"].Value = file.ContentType;
                        // This is the stored length, which for a resized image is the new encoded
                        // size rather than the uploaded size.
                        cmd.Parameters["@FileSize"].Value = buffer.Length;
                        if (Id == "")
                        {
                            cmd.Parameters["@Addresser"].Value = Session["user"].ToString();
                            cmd.Parameters["@AddresserText"].Value = Session["name"].ToString();
                            cmd.CommandText = "INSERT INTO Web_Base (Kind,Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES(@Kind,@Addresser,@AddresserText,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()";
                            // SCOPE_IDENTITY returns the id of the row just inserted by this
                            // batch; assigning it to Id sends every later file of this request
                            // into the update branch.
                            Id = cmd.ExecuteScalar().ToString();
                            sbJson.Append((sbJson.Length == 0 ? "" : ",") + "{\"id\":\"" + HttpUtility.JavaScriptStringEncode(Id) + "\",\"fid\":\"0\",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(fileName) + "\",\"fileSize\":\"" + Lib.MaxUnit(buffer.Length) + "\"}");
                        }
                        else
                        {
                            if (dr == null)
                            {
                                // Reads the ten slot names once per request; Convert.ToInt64 turns
                                // the id into a number before it goes into the filter text.
                                dr = Lib.GetFields("Web_Base", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + Convert.ToInt64(Id));
                            }
                            cmd.Parameters["@Id"].Value = (object)Id ?? DBNull.Value;
                            int j;
                            // Takes the first slot whose name is empty: for a row with File0 and
                            // File1 filled, j becomes 2, and File2, File2Name, File2Type and
                            // File2Size are set.
                            for (j = 0; j <= 9; j++)
                            {
                                if (string.IsNullOrEmpty(dr["File" + j + "Name"].ToString()))
                                {
                                    cmd.CommandText = "UPDATE Web_Base SET Kind = @Kind,File" + j + " = @File,File" + j + "Name = @FileName,File" + j + "Type = @FileType,File" + j + "Size = @FileSize WHERE id = @Id";
                                    cmd.ExecuteScalar();
                                    // Marks the slot as used in the cached row so the next file
                                    // moves on to the next slot; only whether the name is empty
                                    // matters here.
                                    dr["File" + j + "Name"] = file.FileName;
                                    //进度条是设计给客户看的，客户不知道前后台是如何分离操作的。
                                    //前台只要控制文稿id和序号，和假进度条即可完成。
                                    sbJson.Append((sbJson.Length == 0 ? "" : ",") + "{\"id\":\"" + HttpUtility.JavaScriptStringEncode(Id) + "\",\"fid\":" + j + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(fileName) + "\",\"fileSize\":\"" + Lib.MaxUnit(buffer.Length) + "\"}");
                                    break;
                                }
                            }
                            //10个附件已满，不再添加
                            if (j == 10)
                            {
                                // All ten slots are full, so this file and every remaining file
                                // are skipped, and the JSON lists only what was stored.
                                break;
                            }
                        }
                    }
                    // Entries are joined with commas as they are built, so adding brackets gives a
                    // JSON array, which is empty if nothing was stored.
                    context.Response.Write("[" + sbJson + "]");
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // Runs on success and on failure, so the connection is released at the end of
                    // each request.
                    cmd.Dispose();
                    cnn.Close();
                    cnn.Dispose();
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
