/*
 * Saves files posted to the Lore admin area into the Web_Lore table, scaling down large images
 * first. The first file of a request with an empty "id" field creates a row. The new identity then
 * carries the remaining files into that row's free File0 to File9 slots in order. Slots are found
 * from a cached copy of the row's file-name columns, which is updated in memory as each file
 * lands. The reply is a JSON array with the row id, slot number, name and readable size of every
 * stored file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Drawing.Drawing2D;
using System.Text;

namespace Web.App.Web.Lore.Adm
{
    /// <summary>
    /// The handler only reads session state, specifically the "userData" dictionary.
    /// </summary>
    public class Upload : System.Web.IHttpHandler, IReadOnlySessionState, IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            // With zero posted files the method returns without touching the database or the
            // response.
            HttpFileCollection uploadFiles = System.Web.HttpContext.Current.Request.Files;
            if (uploadFiles.Count > 0)
            {
                // One connection and command are shared by all files. Their @File, @FileName and
                // @FileType values are replaced each iteration.
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand();
                cmd.Parameters.Add("@File", SqlDbType.Image);
                cmd.Parameters.Add("@FileName", SqlDbType.NVarChar);
                cmd.Parameters.Add("@FileType", SqlDbType.NVarChar);
                cmd.Connection = conn;
                // CommandTimeout is in seconds, so 600 gives ten minutes for each statement.
                cmd.CommandTimeout = 600;
                try
                {
                    if (conn.State != ConnectionState.Open) conn.Open();
                    // userData is needed only by the insert path, for the "user" and "name"
                    // entries.
                    Dictionary<string, string> userData = (Dictionary<string, string>)context.Session["userData"];

                    string Id = context.Request.Form["id"];
                    string Kind = context.Request.Form["kind"];
                    // @Kind is bound once and written again by every UPDATE. An absent field is
                    // stored as an empty string.
                    cmd.Parameters.AddWithValue("@Kind", Kind ?? "");
                    // dr holds the row's ten file-name columns after the first update lookup. It
                    // is reused for the rest of the request.
                    DataRow dr = null;
                    StringBuilder fileStr = new StringBuilder();

                    for (int i = 0; i < uploadFiles.Count; i++)
                    {
                        HttpPostedFile uploadFile = context.Request.Files[i];
                        string filename = Path.GetFileName(uploadFile.FileName);

                        // The buffer matches ContentLength, so the whole file is held in memory.
                        byte[] file = new Byte[uploadFile.ContentLength];
                        uploadFile.InputStream.Read(file, 0, uploadFile.ContentLength);
                        // Non-image uploads skip the resize block and keep their original bytes.
                        if (uploadFile.ContentType.StartsWith("image/"))
                        {
                            int maxWidth = 700;
                            // sourceStream is kept in a variable so it can be disposed after the
                            // bitmap built on it.
                            MemoryStream sourceStream = new MemoryStream(file);
                            System.Drawing.Image image = new System.Drawing.Bitmap(sourceStream);
                            // 计算文件的比例
                            double imageScale = image.Height * 1.00 / image.Width;
                            // This is the height at width 700 with the aspect ratio kept. A
                            // 2100x900 image gives imageScale about 0.4286 and resizeHeight 300.
                            int resizeHeight = Convert.ToInt32(maxWidth * imageScale);
                            // This passes only when the width exceeds 700. An image 700 or
                            // narrower, for example 640x480 with resizeHeight 525, is left
                            // untouched, so nothing is upscaled.
                            if (maxWidth < image.Width || resizeHeight < image.Height)
                            {
                                // For 2100x900, originScale is 700/300 = 2.333 and imageScale is
                                // 0.4286, so the source is 2100 by 2100/2.333 = 900. That is the
                                // whole image. The centred offsets only absorb rounding, so the
                                // result is a scale-down, not a crop.
                                double originScale = maxWidth * 1.00 / resizeHeight;
                                double virtureImageWidth = imageScale > originScale ? image.Height * originScale : image.Width;
                                double virtureImageHeight = imageScale > originScale ? image.Height : image.Width / originScale;
                                Rectangle FromR = new Rectangle(Convert.ToInt32((image.Width - virtureImageWidth) / 2), Convert.ToInt32((image.Height - virtureImageHeight) / 2), (int)virtureImageWidth, (int)virtureImageHeight);
                                Rectangle ToR = new Rectangle(0, 0, maxWidth, resizeHeight);
                                // The output bitmap is exactly maxWidth by resizeHeight. DrawImage
                                // stretches FromR into ToR.
                                Bitmap imageSmall = new System.Drawing.Bitmap(maxWidth, resizeHeight);

                                Graphics graph = Graphics.FromImage(imageSmall);
                                graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                graph.SmoothingMode = SmoothingMode.HighQuality;
                                graph.DrawImage(image, ToR, FromR, GraphicsUnit.Pixel);
                                MemoryStream ms = new MemoryStream();

                                ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                                ImageCodecInfo encoder = null;
                                // This looks for an encoder whose MIME type equals the uploaded
                                // content type. A later match overrides an earlier one.
                                foreach (ImageCodecInfo myEncoder in encoders)
                                {
                                    if (myEncoder.MimeType == uploadFile.ContentType)
                                    {
                                        encoder = myEncoder;
                                    }
                                }
                                if (encoder != null)
                                {
                                    EncoderParameters encoderParameters = new EncoderParameters(1);
                                    // The quality parameter is set to 80 for the matched encoder.
                                    encoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)80);
                                    imageSmall.Save(ms, encoder, encoderParameters);
                                    encoderParameters.Dispose();
                                }
                                else
                                {
                                    // If no encoder matches, the data is saved as JPEG although
                                    // @FileType keeps the posted content type.
                                    imageSmall.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                                }
                                // The resized bytes replace the upload, so the size column and the
                                // response both report the smaller data.
                                file = ms.ToArray();
                                ms.Dispose();
                                graph.Dispose();
                                imageSmall.Dispose();
                            }
                            // The decoded image and its source stream are released whether or not
                            // a resize happened.
                            image.Dispose();
                            sourceStream.Dispose();

                        }
                        cmd.Parameters["@File"].Value = file;
                        cmd.Parameters["@FileName"].Value = filename;
                        cmd.Parameters["@FileType"].Value = uploadFile.ContentType;
                        // An empty id means a new row. After the insert, Id holds the new
                        // identity, so the @Addresser parameters are added at most once per
                        // request.
                        if (Id == "")
                        {
                            cmd.Parameters.AddWithValue("@Addresser", userData["user"].ToString());
                            cmd.Parameters.AddWithValue("@AddresserText", userData["name"].ToString());
                            // The file length is concatenated into the statement as the File0Size
                            // value.
                            cmd.CommandText = "INSERT INTO Web_Lore (Kind,Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES(@Kind,@Addresser,@AddresserText,@File,@FileName,@FileType," + file.Length + "); SELECT SCOPE_IDENTITY()";
                            Id = cmd.ExecuteScalar().ToString();
                            // The first stored file always reports fid "0", its name
                            // JavaScript-encoded, and a size text from Lib.MaxUnit.
                            fileStr.Append((fileStr.Length == 0 ? "" : ",") + "{\"id\":\"" + Id + "\",\"fid\":\"0\",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(filename) + "\",\"fileSize\":\"" + Lib.MaxUnit(file.Length) + "\"}");
                        }
                        else
                        {
                            if (dr == null)
                                dr = Lib.GetFields("Web_Lore", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + Convert.ToInt64(Id));
                            int j;
                            // This takes the first slot from 0 to 9 whose name column is null or
                            // empty.
                            for (j = 0; j <= 9; j++)
                            {
                                if (string.IsNullOrEmpty(dr["File" + j + "Name"].ToString()))
                                {
                                    cmd.CommandText = "UPDATE Web_Lore SET Kind = @Kind,File" + j + " = @File,File" + j + "Name = @FileName,File" + j + "Type = @FileType,File" + j + "Size = '" + file.Length + "' WHERE id = " + Convert.ToInt64(Id);
                                    cmd.ExecuteScalar();
                                    // Filling the cached name marks the slot used, so the next
                                    // file in this request goes to the following slot.
                                    dr["File" + j + "Name"] = uploadFile.FileName;
                                    fileStr.Append((fileStr.Length == 0 ? "" : ",") + "{\"id\":\"" + Id + "\",\"fid\":" + j + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(filename) + "\",\"fileSize\":\"" + Lib.MaxUnit(file.Length) + "\"}");
                                    break;
                                }
                            }
                            // If all ten slots are occupied, j ends at 10 and the remaining files
                            // are not stored.
                            if (j == 10)
                                break;
                        }
                    }
                    // The entries are joined with commas inside brackets, giving "[]" when nothing
                    // was stored.
                    context.Response.Write("[" + fileStr + "]");
                }
                catch (Exception)
                {
                    // The exception is rethrown unchanged after the finally block closes the
                    // connection.
                    throw;
                }
                finally
                {
                    // Cleanup runs on both success and failure, so the connection is always
                    // returned.
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        public bool IsReusable
        {
            // Returning false gives every request a fresh handler instance.
            get { return false; }
        }
    }
}
