/*
 * Stores files posted to this handler as attachments of a Web_Archive record, then answers with a
 * JSON array that describes each stored file. Each file is read into memory. Images wider than 700
 * pixels are scaled to 700 pixels wide and re-encoded before they are stored. When the "id" form
 * field is empty, the first file creates a new record in slot 0, and its new id is reused, so
 * later files in the same request fill that record's next empty slots among File0 to File9. All
 * files share one connection and one parameterised command, which the finally block disposes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using System.Drawing;  //图像处理
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;


namespace Web.App.Web.Archive.Adm
{
    public class Upload : IHttpHandler, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState
    {

        /// <summary>
        /// 你将需要在网站的 Web.config 文件中配置此处理程序 
        /// <system.web>
        ///  <httpHandlers>
        ///   <add verb="*" path="Upload.ashx" type="Web.App.Web.Archive.Adm.Upload, App_Code" />
        ///  </httpHandlers>
        /// </system.web> 
        /// </summary>
        public void ProcessRequest(HttpContext context)
        {
            //获取文件
            HttpFileCollection _files = HttpContext.Current.Request.Files;
            // With no posted files nothing is opened, and the response body stays empty.
            if (_files.Count > 0)
            {
                SqlConnection _conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand _comm = new SqlCommand();
                // Each parameter is declared once here, and only its value changes per file.
                // @Addresser and @AddresserText keep DBNull unless the insert branch runs, and the
                // UPDATE text never references them.
                _comm.Parameters.Add("@File", SqlDbType.Image);
                _comm.Parameters.Add("@Kind", SqlDbType.NVarChar).Value = DBNull.Value;
                _comm.Parameters.Add("@Addresser", SqlDbType.NVarChar).Value = DBNull.Value;
                _comm.Parameters.Add("@AddresserText", SqlDbType.NVarChar).Value = DBNull.Value;
                _comm.Parameters.Add("@FileName", SqlDbType.NVarChar).Value = DBNull.Value;
                _comm.Parameters.Add("@FileType", SqlDbType.NVarChar).Value = DBNull.Value;
                _comm.Parameters.Add("@FileSize", SqlDbType.Int).Value = DBNull.Value;
                _comm.Parameters.Add("@Id", SqlDbType.BigInt).Value = DBNull.Value;
                _comm.Connection = _conn;
                _comm.CommandTimeout = 600;
                try  //增加异常处理
                {

                    if (_conn.State != ConnectionState.Open)
                        _conn.Open();
                    // Only the insert branch reads this dictionary, and it must then hold "user"
                    // and "name" keys. Otherwise indexing throws, and the finally block still
                    // closes the connection.
                    Dictionary<string, string> _userData = (Dictionary<string, string>)context.Session["userData"];
                    // An empty string selects the insert branch below. Any other value goes
                    // through Convert.ToInt64 and must parse as a record id.
                    string _id = context.Request.Form["id"];
                    string _kind = context.Request.Form["kind"];
                    // The row is loaded at most once per request and then updated in memory, so
                    // several files posted to one record land in successive empty slots without
                    // re-reading the table.
                    DataRow _row = null;
                    StringBuilder _json = new StringBuilder();
                    for (int i = 0; i < _files.Count; i++)
                    {
                        HttpPostedFile _file = context.Request.Files[i]; //保存的时候踢出路径信息 
                        // Path.GetFileName keeps only the last path segment. For example,
                        // "C:\docs\a.png" becomes "a.png", which is both stored and echoed in the
                        // JSON.
                        string _fileName = Path.GetFileName(_file.FileName);   
                        // The buffer is sized from ContentLength, so a zero-length upload yields
                        // an empty array.
                        byte[] _fileBlob = new byte[_file.ContentLength];
                        _file.InputStream.Read(_fileBlob, 0, _file.ContentLength);

                        //判断是否需要压缩
                        if (_file.ContentType.StartsWith("image/"))
                        {
                            //压缩  不等比例不 压缩
                            int _width = 700;   //固定值 
                            System.IO.MemoryStream _src = new System.IO.MemoryStream(_fileBlob);
                            Bitmap _bitmap = new Bitmap(_src);
                            double _ratio = _bitmap.Height * 1d / _bitmap.Width;
                            // The target height keeps the aspect ratio at the fixed width. For
                            // example, 1400x1050 gives a ratio of 0.75 and a height of 525.
                            int _height = Convert.ToInt32(_width * _ratio);
                            // Because height scales with width, this test is true only when the
                            // image is wider than 700 pixels, up to rounding. A 500x400 image
                            // gives a height of 560, fails both tests and keeps its original
                            // bytes.
                            if (_width < _bitmap.Width || _height < _bitmap.Height)
                            {

                                double _ratio0 = _width * 1d / _height;
                                // For 1400x1050, _ratio0 is 700/525 = 1.333 and _ratio 0.75 is not
                                // greater, so _w0 = 1400 and _h0 = 1400/1.333 = 1050. For
                                // 1000x1500 (height 1050, _ratio0 0.667) the other arm gives _w0 =
                                // 1000 and _h0 = 1500. Either way the centred source rectangle
                                // spans the whole picture apart from rounding.
                                double _w0 = _ratio > _ratio0 ? _bitmap.Height * _ratio0 : _bitmap.Width;
                                double _h0 = _ratio > _ratio0 ? _bitmap.Height : _bitmap.Width / _ratio0;
                                Rectangle _from = new Rectangle(Convert.ToInt32((_bitmap.Width - _w0) / 2), Convert.ToInt32((_bitmap.Height - _h0) / 2), (int)_w0, (int)_h0);
                                Rectangle _to = new Rectangle(0, 0, _width, _height);

                                //新的位图
                                Bitmap _img = new Bitmap(_width, _height);
                                // Bicubic interpolation and high-quality smoothing control how the
                                // source pixels are resampled into the 700-wide bitmap.
                                Graphics _graph = Graphics.FromImage(_img);
                                _graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
                                _graph.SmoothingMode = SmoothingMode.HighQuality;
                                _graph.DrawImage(_bitmap, _to, _from, GraphicsUnit.Pixel);

                                //缓冲区内存流
                                System.IO.MemoryStream _mem = new System.IO.MemoryStream();

                                //参数据
                                ImageCodecInfo[] _codes = ImageCodecInfo.GetImageEncoders();
                                ImageCodecInfo _code = null;
                                // The loop does not stop at a match, so the last encoder whose
                                // MimeType equals the upload's content type is the one used.
                                for (int j = 0; j < _codes.Length; j++)
                                {
                                    if (_codes[j].MimeType == _file.ContentType)
                                        _code = _codes[j];
                                }

                                // With a matching encoder the output keeps the upload's format at
                                // quality 80. Otherwise it is saved as JPEG, while @FileType still
                                // records the uploaded content type.
                                if (_code != null)
                                {
                                    //文件格式参数设置
                                    EncoderParameters _encpara = new EncoderParameters(1);  //参数数量为1
                                    _encpara.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, 80L);  //压缩品质80%
                                    _img.Save(_mem, _code, _encpara);
                                }
                                else
                                {
                                    _img.Save(_mem, ImageFormat.Jpeg);
                                }

                                // The re-encoded bytes replace the upload, so @File and @FileSize
                                // below describe the resized image.
                                _fileBlob = _mem.ToArray(); //文件数据
                                _mem.Dispose();
                                _graph.Dispose();
                                _img.Dispose();
                            }
                            _bitmap.Dispose();
                            _src.Dispose();
                        }



                        _comm.Parameters["@File"].Value = _fileBlob;
                        _comm.Parameters["@Kind"].Value = _kind ?? "";
                        _comm.Parameters["@FileName"].Value = _fileName ?? "";
                        _comm.Parameters["@FileType"].Value = _file.ContentType ?? "";
                        _comm.Parameters["@FileSize"].Value = _fileBlob.Length;
                        if (_id == "") //没有指定“业务记录”，新建
                        {
                            _comm.Parameters["@Addresser"].Value = _userData["user"].ToString();
                            _comm.Parameters["@AddresserText"].Value = _userData["name"].ToString();
                            _comm.CommandText = "INSERT INTO Web_Archive (Kind,Addresser,AddresserText,File0,File0Name,File0Type,File0Size) VALUES(@Kind,@Addresser,@AddresserText,@File,@FileName,@FileType,@FileSize); SELECT SCOPE_IDENTITY()";
                            // SCOPE_IDENTITY() returns the identity this INSERT created. It
                            // replaces _id, so the next file in this request takes the update
                            // branch and goes into File1.
                            _id = _comm.ExecuteScalar().ToString();
                            // Every entry except the first gets a leading comma, giving a JSON
                            // array once bracketed. Here fid is the quoted string "0", while the
                            // update branch writes it as a bare number.
                            _json.Append((_json.Length == 0 ? "" : ",") + "{\"id\":\"" + _id + "\",\"fid\":\"0\",\"fileName\":\"" + _fileName + "\",\"fileSize\":\"" + Lib.MaxUnit(_fileBlob.Length) + "\"}");
                            
                        }
                        else   //查询“业务记录”中第一个空白的附件
                        {
                            // Only the ten File*Name columns are fetched. A slot counts as free
                            // when its name is null or empty.
                            if (_row == null)
                                _row = Lib.GetFields("Web_Archive", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "id = " + Convert.ToInt64(_id));
                            int _i = 0;
                            for (_i = 0; _i <= 9; _i++)
                            {
                                if (string.IsNullOrEmpty(_row["File" + _i + "Name"].ToString()))
                                {
                                    _comm.Parameters["@Id"].Value = Convert.ToInt64(_id);
                                    // The slot number is concatenated into the column names,
                                    // because column names cannot be parameters. Kind is also
                                    // overwritten with the posted kind.
                                    _comm.CommandText = "UPDATE Web_Archive SET Kind = @Kind,File" + _i + " = @File,File" + _i + "Name = @FileName,File" + _i + "Type = @FileType,File" + _i + "Size = @FileSize WHERE id = @Id";
                                    _comm.ExecuteScalar();
                                    // Marking the slot in the cached row stops the next file from
                                    // picking the same slot. Only emptiness is checked later, so
                                    // storing the full posted name has no other effect.
                                    _row["File" + _i + "Name"] = _file.FileName;
                                    _json.Append((_json.Length == 0 ? "" : ",") + "{\"id\":\"" + _id + "\",\"fid\":" + _i + ",\"fileName\":\"" + _fileName + "\",\"fileSize\":\"" + Lib.MaxUnit(_fileBlob.Length) + "\"}");
                                    break;
                                }
                            }
                            // _i reaches 10 only when all ten slots were taken. The outer loop
                            // then stops, so the remaining files are neither stored nor listed in
                            // the JSON.
                            if (_i == 10)
                                break;
                        }
                    }
                    // For two files posted without an id, the body looks like
                    // [{"id":"42","fid":"0",...},{"id":"42","fid":1,...}].
                    context.Response.Write("[" + _json + "]");

                }
                catch (Exception)
                {
                    // Rethrows with the original stack trace. Cleanup happens in the finally
                    // block.
                    throw;

                }
                finally
                {
                    // Runs on both success and failure, releasing the command and the connection
                    // opened above.
                    _comm.Dispose();
                    _conn.Close();
                    _conn.Dispose();
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                // Returning false makes ASP.NET create a fresh handler instance for each request
                // instead of reusing this one.
                return false;
            }
        }

    }
}
