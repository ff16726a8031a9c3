/*
 * Streams a stored file out of the Web_Info table. The query string's id picks the row, and fid
 * picks which numbered set of columns to read (File{n}, File{n}Name, File{n}Type). Images and
 * Word, Excel and PowerPoint types are sent inline with their stored type. Any other type, or any
 * request that carries a down parameter, is sent as an octet-stream attachment. Requests without
 * both id and fid, or with a non-numeric fid, get an empty response. Exceptions are logged through
 * Lib.MyLog and then cleared.
 */
using System;
using System.Data;
using System.Web;
using System.Data.SqlClient;

namespace Web.Info
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];

            if (id != null && fid != null)
            {
                int fileIndex;
                // fid must parse as an integer, because it is spliced into column names; a value
                // such as fid=2 reads File2, File2Name and File2Type.
                if (!int.TryParse(fid.ToString(), out fileIndex))
                    return;
                fid = fileIndex;
                string table = "Web_Info";
                // Only the integer column suffix is built into the SQL text; the row id is passed
                // as the @id parameter.
                string sql = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + table + " WHERE id = @id";
                SqlConnection logConn = new SqlConnection(Lib.ConnWeb);
                SqlCommand logComm = new SqlCommand(sql, logConn);
                logComm.Parameters.AddWithValue("@id", id.ToString());
                try
                {
                    if (logConn.State != ConnectionState.Open) logConn.Open();

                    SqlDataReader logDr = logComm.ExecuteReader();
                    // When no row matches, nothing is written and the response stays empty.
                    if (logDr.Read())
                    {
                        string fileName = logDr["File" + fid.ToString() + "Name"].ToString();
                        string fileType = logDr["File" + fid.ToString() + "Type"].ToString();

                        // The down parameter only needs to be present; its value is never read.
                        if (down == null)
                        {
                            if (fileType.StartsWith("image/") || fileType == "application/msword" || fileType == "application/vnd.ms-excel" || fileType == "application/vnd.ms-powerpoint" || fileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || fileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || fileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                                context.Response.ContentType = fileType;
                            else
                                context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        }
                        else
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        // The disposition follows the type chosen above: octet-stream becomes
                        // attachment, anything else inline. The stored name goes through
                        // Lib.ToHexString before it is placed in the header.
                        context.Response.AddHeader("content-disposition", (context.Response.ContentType == "APPLICATION/OCTET-STREAM" ? "attachment" : "inline") + ";filename=\"" + Lib.ToHexString(fileName) + "\"");
                        byte[] b = (byte[])logDr["File" + fid.ToString()];
                        context.Response.BinaryWrite(b);
                    }
                    logDr.Close();
                    logDr.Dispose();
                }
                catch (Exception e)
                {
                    // Single quotes in the message and source are doubled before logging, and the
                    // error is cleared so it does not reach the client as an error page.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Info.File：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Runs on success and on failure, so the command and connection are released
                    // either way.
                    logComm.Dispose();
                    logConn.Close();
                    logConn.Dispose();
                }
            }
        }

        public bool IsReusable
        {
            get
            {
                // ASP.NET creates a new handler instance for each request.
                return false;
            }
        }
    }
}
