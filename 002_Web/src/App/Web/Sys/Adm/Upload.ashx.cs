/*
 * Stores files posted by the client into the Web_Sys attachment slots File0 to File9 and answers
 * with a JSON array of id, fid, fileName and fileSize objects, the same shape the post page builds
 * when listing attachments. Image uploads wider than 1600 pixels are first scaled to 1600 wide and
 * re-encoded. When the id form value is empty, the first file creates a new row in slot 0 and its
 * new Id is reused, so the remaining files of the request take the edit path, which puts each file
 * in the lowest empty slot of the row and stops at the first file that finds all ten slots full.
 * The session is only read, for the sender's user and name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing.Imaging;
using System.Drawing;
using System.Drawing.Drawing2D;
/// <summary>
/// 文件
/// </summary>
namespace Web.App.Web.Sys.Adm
{
    public class Upload :
    IHttpHandler,
    System.Web.SessionState.IReadOnlySessionState,
    System.Web.SessionState.IRequiresSessionState
    {
        public void ProcessRequest(HttpContext context)
        {
            HttpFileCollection hfc = HttpContext.Current.Request.Files;
            if (hfc.Count > 0)
            {
                
                SqlConnection Connection = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmdInsert = new SqlCommand();
                // One command and one parameter set serve every file; each pass only changes the
                // values and the command text.
                cmdInsert.Parameters.Add("@File", System.Data.SqlDbType.Image);
                cmdInsert.Parameters.Add("@Kind", System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters.Add("@Addresser", System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters.Add("@AddresserText", System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters.Add("@FileName", System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters.Add("@FileType", System.Data.SqlDbType.NVarChar);
                cmdInsert.Parameters.Add("@FileSize", System.Data.SqlDbType.Int);
                cmdInsert.Parameters.Add("@Id", System.Data.SqlDbType.BigInt);
                cmdInsert.Connection = Connection;
                // Ten minutes allows for large binary values.
                cmdInsert.CommandTimeout = 600;
                try
                {
                    if (Connection.State != System.Data.ConnectionState.Open)
                    {
                        Connection.Open();
                    }
                    // The insert path needs the userData entries user and name; the edit path does
                    // not read them.
                    Dictionary<string, string> userData = (Dictionary<string, string>)context.Session["userData"];
                    string id = context.Request.Form["id"];
                    string kind = context.Request.Form["kind"];
                    DataRow row = null;
                    System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                    for (int i = 0; i < hfc.Count; i++)
                    {
                        HttpPostedFile file = context.Request.Files[i];
                        //图片压缩    
                        string fileName = Path.GetFileName(file.FileName);
                        byte[] fileData = new byte[file.ContentLength];
                        // The buffer is sized from the posted content length and holds the raw
                        // upload.
                        file.InputStream.Read(fileData, 0, file.ContentLength);
                        if (file.ContentType.StartsWith("image/"))
                        {
                            int width = 1600;
                            using (MemoryStream streamOld = new MemoryStream(fileData))
                            using (Bitmap bitmapOld = new Bitmap(streamOld))
                            {
                            // The target keeps the original's aspect ratio at 1600 pixels wide;
                            // for a 3200 by 2400 image ratio is 0.75 and height is 1200.
                            double ratio = bitmapOld.Height * 1.0 / bitmapOld.Width;
                            int height = System.Convert.ToInt32(width * ratio);
                            // Because height follows the ratio, this holds only when the original
                            // is wider than 1600, so narrower images are stored unchanged.
                            if (width < bitmapOld.Width || height < bitmapOld.Height)
                            {
                                double ratioNew = width * 1.0 / height;
                                // In every case the source rectangle covers about the whole
                                // original: for 3200 by 2400, ratioNew is 1.333, ratio 0.75 is
                                // smaller, so the source is 3200 wide by 3200 / 1.333 = 2400 high
                                // at 0, 0; a 2000 by 4000 image takes the other branch, 4000 × 0.5
                                // = 2000 by 4000.
                                double oldWidth = ratio > ratioNew ? bitmapOld.Height * ratioNew : bitmapOld.Width;
                                double oldHeight = ratio > ratioNew ? bitmapOld.Height : bitmapOld.Width / ratioNew;
                                //从原图的哪个坐标(x,y)开始切,切多宽(width),多高(height)
                                Rectangle fromR = new Rectangle(Convert.ToInt32((bitmapOld.Width - oldWidth) / 2), Convert.ToInt32((bitmapOld.Height - oldHeight) / 2), (int)oldWidth, (int)oldHeight);
                                //目象的宽度,目象的高度
                                Rectangle toR = new Rectangle(0, 0, width, height);
                                //按指定的大小，从原位图object中的指定位置按指定的长，宽生成新的位图
                                using (Bitmap bitmapNew = new Bitmap(width, height))
                                //从一个继承自Image类的对象中创建Graphics对象
                                using (Graphics graphicsNew = Graphics.FromImage(bitmapNew))
                                {
                                //制定高质量,低速度呈现平滑程度
                                graphicsNew.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                graphicsNew.SmoothingMode = SmoothingMode.HighQuality;
                                //在指定位置并且按指定大小绘制原图片的指定部分
                                //截取一个矩形,放到另一个矩形,GraphicsUnit.Pixel值的数据是图像中的一个单位像素
                                graphicsNew.DrawImage(bitmapOld, toR, fromR, GraphicsUnit.Pixel);
                                //保存
                                using (MemoryStream stream = new MemoryStream())
                                {
                                ImageCodecInfo myImageCodecInfo;
                                ImageCodecInfo[] Info = ImageCodecInfo.GetImageEncoders();
                                myImageCodecInfo = null;
                                foreach (ImageCodecInfo iTem in Info)
                                {
                                    // Picks the installed encoder whose MIME type equals the
                                    // upload's content type, for example image/png for a PNG
                                    // upload, so the file keeps its format; the last match wins.
                                    if (iTem.MimeType == file.ContentType)
                                    {
                                        myImageCodecInfo = iTem;
                                    }
                                }
                                if (myImageCodecInfo != null)
                                {
                                    EncoderParameters myEncoderParameters = new EncoderParameters(1);
                                    // Quality is set to the maximum of 100.
                                    myEncoderParameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 100L);
                                    bitmapNew.Save(stream, myImageCodecInfo, myEncoderParameters);
                                }
                                else
                                {
                                    // With no matching encoder the resized image is saved as JPEG.
                                    bitmapNew.Save(stream, ImageFormat.Jpeg);
                                }
                                // The re-encoded bytes replace the upload, so the stored data and
                                // size below refer to the resized image.
                                fileData = stream.ToArray();
                                }
                                }
                            }
                            }
                        }
                        cmdInsert.Parameters["@File"].Value = fileData;
                        // A missing kind form value is stored as an empty string.
                        cmdInsert.Parameters["@Kind"].Value = kind ?? "";
                        cmdInsert.Parameters["@FileName"].Value = fileName;
                        cmdInsert.Parameters["@FileType"].Value = file.ContentType;
                        cmdInsert.Parameters["@FileSize"].Value = fileData.Length;
                        //添加
                        if (id == "")
                        {
                            cmdInsert.Parameters["@Addresser"].Value = userData["user"].ToString();
                            cmdInsert.Parameters["@AddresserText"].Value = userData["name"].ToString();
                            cmdInsert.Parameters["@Id"].Value = DBNull.Value;
                            // A new row gets the file in slot 0, and SELECT SCOPE_IDENTITY returns
                            // the Id generated by this insert.
                            cmdInsert.CommandText = "INSERT INTO Web_Sys (Kind,Addresser,AddresserText,File0,File0Name,File0Type,File0Size) "
                            + "VALUES(@Kind,@Addresser,@AddresserText,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()";
                            // Assigning the new Id makes later files of this request take the edit
                            // branch and fill slots 1 to 9 of the same row.
                            id = cmdInsert.ExecuteScalar().ToString();

                            strBuilder.Append((strBuilder.Length == 0 ? "" : ",")
                                + "{\"id\":\"" + id + "\",\"fid\":\"0\",\"fileName\":\"" + fileName
                                + "\",\"fileSize\":\"" + Lib.MaxUnit(fileData.Length) + "\"}");
                            continue;
                        }
                        //编辑
                        else
                        {
                            long recordId = Convert.ToInt64(id);
                            if (row == null)
                            {
                                // The slot names are read once per request and then kept in
                                // memory.
                                row = Lib.GetFields("Web_Sys", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + recordId);
                            }
                            int j;
                            for (j = 0; j <= 9; j++)//10附件
                            {
                                // The first empty name marks the slot to fill, so existing files
                                // are not overwritten.
                                if (string.IsNullOrEmpty(row["File" + j + "Name"].ToString()))
                                {
                                    cmdInsert.Parameters["@Addresser"].Value = DBNull.Value;
                                    cmdInsert.Parameters["@AddresserText"].Value = DBNull.Value;
                                    cmdInsert.Parameters["@Id"].Value = recordId;
                                    // The slot number is written into the column names; the row's
                                    // Kind is also set to the posted kind.
                                    cmdInsert.CommandText = "UPDATE Web_Sys SET Kind = @Kind,File" + j + " = @File,File" + j + "Name = @FileName,File" + j + "Type = @FileType"
                                                        + ",File" + j + "Size = @FileSize WHERE id = @Id";
                                    cmdInsert.ExecuteScalar();
                                    // Marks the slot as taken in the cached row so the next file
                                    // moves on to the following slot.
                                    row["File" + j + "Name"] = file.FileName;

                                    strBuilder.Append((strBuilder.Length == 0 ? "" : ",")
                                        + "{\"id\":\"" + id + "\",\"fid\":" + j + ",\"fileName\":\"" + fileName
                                        + "\",\"fileSize\":\"" + Lib.MaxUnit(fileData.Length) + "\"}");
                                    break;
                                }
                            }
                            // j reaches 10 only when all ten slots are full; the loop over files
                            // then ends, so the remaining files are neither stored nor listed in
                            // the response.
                            if (j == 10)
                            {
                                break;
                            }
                        }
                    }
                    // Only files actually stored appear in the array, in upload order.
                    context.Response.Write("[" + strBuilder + "]");
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    // The command and connection are released whether or not storing succeeded;
                    // exceptions still reach the caller.
                    cmdInsert.Dispose();
                    Connection.Close();
                    Connection.Dispose();
                }
            }
        }

        /// <summary>
        /// false makes ASP.NET create a new handler for each request.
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
