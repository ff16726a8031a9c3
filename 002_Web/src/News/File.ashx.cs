/*
 * Streams one stored file attachment of a Web_News row to the browser. The query string gives the
 * row id and a slot number fid, which picks the FileN, FileNName and FileNType columns. The stored
 * MIME type decides whether the bytes are shown inline or offered as a download. If either value
 * is missing or not numeric, nothing is written. Any exception is logged and the server error is
 * cleared.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;

namespace Web.News
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];

            int idNo, fileNo;
            // Both values must parse as integers, but the query is built from the original
            // strings. For example, fid=3 reads the File3, File3Name and File3Type columns of the
            // row with that id.
            if (id != null && fid != null && int.TryParse(id.ToString(), out idNo) && int.TryParse(fid.ToString(), out fileNo))
            {
                string tabName = "Web_News";
                string sqlText = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type" +
                    " FROM " + tabName + " WHERE id = " + id.ToString();
                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                SqlCommand sqlComm = new SqlCommand(sqlText, sqlConn);
                try
                {
                    if (sqlConn.State != ConnectionState.Open) { sqlConn.Open(); }
                    SqlDataReader sqlReader = sqlComm.ExecuteReader();
                    // When no row matches, no content type, header or body is set, so the client
                    // receives an empty response.
                    if (sqlReader.Read())
                    {
                        string fileName = sqlReader["File" + fid.ToString() + "Name"].ToString();
                        string fileType = sqlReader["File" + fid.ToString() + "Type"].ToString();
                        // Images and the listed Word, Excel and PowerPoint types keep their stored
                        // MIME type. The exception is a request that carries a down parameter with
                        // any value. Every other type, and every down request, is sent as a
                        // generic octet stream.
                        if (down == null && (fileType.StartsWith("image/") || fileType == "application/msword" || fileType == "application/vnd.ms-excel" || fileType == "application/vnd.ms-powerpoint" || fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation"))
                        { context.Response.ContentType = fileType; }
                        else
                        { context.Response.ContentType = "APPLICATION/OCTET-STREAM"; }
                        // The disposition follows the content type chosen just above: the
                        // octet-stream case becomes an attachment, every other type is inline. The
                        // stored file name passes through Lib.ToHexString before it is quoted.
                        context.Response.AddHeader("content-disposition", (context.Response.ContentType == "APPLICATION/OCTET-STREAM" ? "attachment" : "inline") + ";filename=\"" + Lib.ToHexString(fileName) + "\"");
                        // The cast expects the FileN column to hold a byte array. A DBNull value
                        // throws an InvalidCastException, which is handled by the catch below.
                        context.Response.BinaryWrite((byte[])sqlReader["File" + fid.ToString()]);
                    }
                    sqlReader.Close(); sqlReader.Dispose();
                }
                catch (Exception ex)
                {
                    // Single quotes in the exception message and source are doubled before the
                    // text is passed to the log.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "News.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    sqlComm.Dispose();
                    // Closing in finally releases the connection whether the read succeeded, found
                    // no row, or threw.
                    sqlConn.Close(); sqlConn.Dispose();
                }
            }
        }

        /// <summary>
        /// Returning false means each request gets a new handler instance.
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
