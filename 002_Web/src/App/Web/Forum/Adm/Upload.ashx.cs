/*
 * Accepts one or more uploaded files for a forum post and stores them as binary columns of a
 * Web_Forum row. It answers with a JSON array that lists each stored file. Each file is read into
 * memory, and images wider than 700 pixels are first redrawn to 700 pixels wide, keeping the
 * aspect ratio, and re-encoded. When the posted id is empty, the first file creates a new row in
 * slot File0, and the identity it returns makes the rest of the request update that same row.
 * Otherwise each file goes into the first empty slot of File0 through File9, and one SqlCommand
 * with a fixed parameter set is reused for every statement.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace Web.App.Web.Forum.Adm {
    /// <summary>
    /// Upload 的摘要说明
    /// </summary>
    public class Upload : IHttpHandler, IReadOnlySessionState, IRequiresSessionState {

        /// <summary>
        /// With no files posted, nothing is written and the response body is empty; any exception
        /// propagates after the finally block closes the connection.
        /// </summary>
        public void ProcessRequest(HttpContext context) {
            HttpRequest request = HttpContext.Current.Request;
            HttpFileCollection files = request.Files;
            if (files.Count > 0) {
                SqlConnection myConnection = new SqlConnection(Lib.ConnWeb);
                SqlCommand myCommand = new SqlCommand();
                // Parameters are declared once with DBNull defaults and only their values change
                // per file; each SQL text uses a subset, so @Addresser, @AddresserText and @Id
                // keep their last value when a statement does not refer to them.
                myCommand.Parameters.Add("@File", SqlDbType.Image);
                myCommand.Parameters.Add("@Kind", SqlDbType.NVarChar, 4000).Value = DBNull.Value;
                myCommand.Parameters.Add("@Addresser", SqlDbType.NVarChar, 4000).Value = DBNull.Value;
                myCommand.Parameters.Add("@AddresserText", SqlDbType.NVarChar, 4000).Value = DBNull.Value;
                myCommand.Parameters.Add("@FileName", SqlDbType.NVarChar, 4000).Value = DBNull.Value;
                myCommand.Parameters.Add("@FileType", SqlDbType.NVarChar, 4000).Value = DBNull.Value;
                myCommand.Parameters.Add("@FileSize", SqlDbType.Int).Value = DBNull.Value;
                myCommand.Parameters.Add("@Id", SqlDbType.BigInt).Value = DBNull.Value;
                myCommand.Connection = myConnection;
                myCommand.CommandTimeout = 600; //因为上传文件较大，需加长超时时间

                try {
                    if (myConnection.State != ConnectionState.Open) {
                        myConnection.Open();
                    }
                    // Session is read through the read-only session interface; the insert path
                    // needs this dictionary with user and name keys and throws if it is absent.
                    Dictionary<string, string> dic = (Dictionary<string, string>)context.Session["userData"];

                    // An empty id selects the insert path; a missing field yields null, which is
                    // not equal to "" and so takes the update path.
                    string id = context.Request.Form["id"];
                    string kind = context.Request.Form["kind"];

                    // Caches the ten slot-name columns of the target row, loaded on the first
                    // update and then patched in memory as slots are filled.
                    DataRow fields = null;
                    StringBuilder jsonString = new StringBuilder();
                    for (int i = 0; i < files.Count; i++) {
                        HttpPostedFile file = context.Request.Files[i];//获取已上传文件流(FileStream)
                        string fileName = Path.GetFileName(file.FileName);//获取已上传文件的名称
                        byte[] bFile = new byte[file.ContentLength];//创建一个字节数组用于存储文件的二进制数据
                        file.InputStream.Read(bFile, 0, file.ContentLength);//将已上传文件的二进制数据读取到字节数组bFile中

                        if (file.ContentType.StartsWith("image/")) {
                            //按照高度设置图片尺寸
                            int maxHeight = 700;
                            MemoryStream sourceStream = new MemoryStream(bFile);
                            Bitmap sourceImg = new Bitmap(sourceStream);
                            double sourceScale = sourceImg.Height * 1.0 / sourceImg.Width;
                            // maxHeight is used as the new width and sourceWidth as the new
                            // height: for a 1400x1050 image sourceScale is 0.75 and sourceWidth is
                            // 525, giving a 700x525 bitmap.
                            var sourceWidth = Convert.ToInt32(maxHeight * sourceScale);

                            // Both tests reduce to the source being wider than 700 pixels, so a
                            // 500x300 image keeps its uploaded bytes unchanged.
                            if (maxHeight < sourceImg.Width || sourceWidth < sourceImg.Height) {
                                // ratioScale is about width over height, and the crop rectangle's
                                // width and height (cropHeight and cropWidth) come out close to
                                // the full source for either orientation, so the whole image is
                                // scaled rather than cropped: 1400x1050 gives ratioScale 1.333 and
                                // a 1400x1050 crop at offset 0,0.
                                double ratioScale = maxHeight * 1.0 / sourceWidth;
                                double cropHeight = sourceScale > ratioScale ? sourceImg.Height * ratioScale : sourceImg.Width;
                                double cropWidth = sourceScale > ratioScale ? sourceImg.Height : sourceImg.Width / ratioScale;
                                Rectangle cropArea = new Rectangle(Convert.ToInt32((sourceImg.Width - cropHeight) / 2), Convert.ToInt32((sourceImg.Height - cropWidth) / 2), (int)cropHeight, (int)cropWidth);
                                Rectangle fullArea = new Rectangle(0, 0, maxHeight, sourceWidth);
                                Bitmap mybit = new Bitmap(maxHeight, sourceWidth);

                                Graphics g = Graphics.FromImage(mybit);
                                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                g.SmoothingMode = SmoothingMode.HighQuality;
                                g.DrawImage(sourceImg, fullArea, cropArea, GraphicsUnit.Pixel);
                                g.Dispose();

                                MemoryStream ms = new MemoryStream();
                                ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                                ImageCodecInfo jpegEncoder = null;
                                // Picks the GDI+ encoder whose MIME type equals the upload's
                                // content type, so a PNG is re-encoded as PNG, and passes it a
                                // quality parameter of 80.
                                foreach (ImageCodecInfo enc in encoders) {
                                    if (enc.MimeType == file.ContentType) {
                                        jpegEncoder = enc;
                                    }
                                }

                                if (jpegEncoder != null) {
                                    EncoderParameters encoderParams = new EncoderParameters(1);
                                    encoderParams.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 80L);
                                    mybit.Save(ms, jpegEncoder, encoderParams);
                                } else {
                                    // With no matching encoder the bitmap is saved as JPEG at
                                    // default quality.
                                    mybit.Save(ms, ImageFormat.Jpeg);
                                }

                                // The re-encoded bytes replace the upload, so @File and @FileSize
                                // below describe the resized image.
                                bFile = ms.ToArray();
                                ms.Dispose();
                                mybit.Dispose();
                            }
                            sourceImg.Dispose();
                            sourceStream.Dispose();
                        }

                        myCommand.Parameters["@File"].Value = bFile;
                        myCommand.Parameters["@Kind"].Value = kind ?? "";
                        myCommand.Parameters["@FileName"].Value = fileName;
                        myCommand.Parameters["@FileType"].Value = file.ContentType;
                        myCommand.Parameters["@FileSize"].Value = bFile.Length;

                        if (id == "") {
                            myCommand.Parameters["@Addresser"].Value = dic["user"].ToString();
                            myCommand.Parameters["@AddresserText"].Value = dic["name"].ToString();
                            myCommand.CommandText = "INSERT INTO Web_Forum (Kind,Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES(@Kind,@Addresser,@AddresserText,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()";
                            // SCOPE_IDENTITY returns the new row's id; assigning it to id sends
                            // every later file of this request down the update branch of that row.
                            id = myCommand.ExecuteScalar().ToString();
                            // An insert always fills slot 0, reported as fid "0"; sizes are
                            // formatted by Lib.MaxUnit.
                            jsonString.Append((jsonString.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + fileName + "\",\"fileSize\":\"" + Lib.MaxUnit(bFile.Length) + "\"}");
                        } else {
                            if (fields == null) {
                                fields = Lib.GetFields("Web_Forum", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + Convert.ToInt64(id));
                            }
                            int x;
                            // Takes the first slot whose name column is empty.
                            for (x = 0; x <= 9; x++) {
                                if (String.IsNullOrEmpty(fields["File" + x + "Name"].ToString())) {
                                    myCommand.Parameters["@Id"].Value = Convert.ToInt64(id);
                                    myCommand.CommandText = "UPDATE Web_Forum SET Kind = @Kind,File" + x + " = @File,File" + x + "Name = @FileName,File" + x + "Type = @FileType,File" + x + "Size = @FileSize WHERE id = @Id";
                                    myCommand.ExecuteScalar();
                                    // Marking the slot as taken in the cached row makes the next
                                    // file pick the next slot without re-reading the table.
                                    fields["File" + x + "Name"] = file.FileName;
                                    jsonString.Append((jsonString.Length == 0 ? "" : ",") + "{\"id\":\"" + id + "\",\"fid\":" + x + ",\"fileName\":\"" + fileName + "\",\"fileSize\":\"" + Lib.MaxUnit(bFile.Length) + "\"}");
                                    break;
                                }
                            }
                            // x reaches 10 only when all ten slots are full; the loop over files
                            // then stops, and the remaining files are neither stored nor reported.
                            if (x == 10) break;
                        }
                    }

                    // Entries are joined by commas inside brackets; if every slot was already full
                    // for the first file the body is [].
                    context.Response.Write("[" + jsonString + "]");
                } catch (Exception) {
                    throw;
                } finally {
                    myCommand.Dispose();
                    myConnection.Close();
                    myConnection.Dispose();
                }
            }
        }

        /// <summary>
        /// false makes ASP.NET create a new handler instance for each request.
        /// </summary>
        public bool IsReusable {
            get {
                return false;
            }
        }
    }
}
