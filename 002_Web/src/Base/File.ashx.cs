/*
 * Streams one file stored in a Web_Base row. The file comes from the column group File{fid},
 * File{fid}Name and File{fid}Type, with id and fid taken from the query string. A "down" parameter
 * forces a download. Otherwise images and Office document types are shown inline, and every other
 * type is sent as an attachment. Failures are logged and answered with status 500. If no row
 * matches, or id or fid is missing, nothing is written.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.Base
{
    /// <summary>
    /// File 的摘要说明
    /// </summary>
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];
            // fid must be one or more digits because it is spliced into column names. id is passed
            // only as a SQL parameter.
            if (id != null && fid != null && System.Text.RegularExpressions.Regex.IsMatch(fid.ToString(), "^[0-9]+$"))
            {
                string strTableName = "Web_Base";
                // For example, fid=2 selects File2, File2Name and File2Type from Web_Base for the
                // given id.
                string strSQL = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + strTableName + " WHERE id = @id";
                SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand(strSQL, cnn);
                cmd.Parameters.AddWithValue("@id", id.ToString());

                try
                {
                    if (cnn.State != ConnectionState.Open)
                        cnn.Open();

                    SqlDataReader rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        string fileName = rdr["File" + fid.ToString() + "Name"].ToString();
                        string fileType = rdr["File" + fid.ToString() + "Type"].ToString();

                        // Any "down" parameter in the query string makes the response a generic
                        // binary download, whatever the stored type.
                        if (down != null)
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        }
                        else
                        {
                            if (fileType.StartsWith("image/") || fileType == "application/msword" || fileType == "application/vnd.ms-excel" || fileType == "application/vnd.ms-powerpoint" || fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                            {
                                context.Response.ContentType = fileType;
                            }
                            else
                            {
                                context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                            }
                        }
                        // The disposition follows from the content type chosen above. The stored
                        // name is passed through Lib.ToHexString before being put in the header.
                        context.Response.AddHeader("content-disposition", (context.Response.ContentType == "APPLICATION/OCTET-STREAM" ? "attachment" : "inline") + ";filename=\"" + Lib.ToHexString(fileName) + "\"");
                        // The file column must hold bytes. A NULL value fails this cast and ends
                        // in the catch block's 500 response.
                        context.Response.BinaryWrite((byte[])rdr["File" + fid.ToString() + ""]);
                    }

                    rdr.Close();
                    rdr.Dispose();
                }
                catch (Exception ex)
                {
                    // Single quotes in the message and source are doubled before they are passed
                    // to Lib.MyLog.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Base.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                    // Clears headers and buffered output so that a partly written file is not sent
                    // along with the 500 status.
                    context.Response.ClearHeaders();
                    context.Response.Clear();
                    context.Response.StatusCode = 500;
                }
                finally
                {
                    cmd.Dispose();
                    cnn.Close();
                    cnn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returning false means ASP.NET creates a new handler instance for each request.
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
