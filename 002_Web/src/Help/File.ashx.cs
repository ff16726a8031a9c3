/*
 * Streams one stored attachment of a help article from system_Help. The id picks the row and fid
 * picks which numbered FileN, FileNName and FileNType columns are read; both must be all digits
 * before any SQL is built. Listed image and Office types are served inline unless down is present,
 * and everything else is sent as an attachment, with the file name passed through Lib.ToHexString.
 * Errors are logged and turned into an empty 500 response.
 */
using Web;
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.IO;

namespace Web.Help
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];

            // The digit-only checks ensure id and fid are plain numbers before they are put into
            // column names and the WHERE clause.
            if (id != null && fid != null && System.Text.RegularExpressions.Regex.IsMatch(id.ToString(), "^[0-9]+$") && System.Text.RegularExpressions.Regex.IsMatch(fid.ToString(), "^[0-9]+$"))
            {

                string tname = "system_Help";
                // Example: id=12 and fid=2 read File2, File2Name and File2Type of row 12.
                string sqlstr = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + tname + " WHERE id = " + id.ToString();
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand sqlCommand = new SqlCommand(sqlstr, conn);
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader reader = sqlCommand.ExecuteReader();
                    if (reader.Read())
                    {

                        string fName = reader["File" + fid.ToString() + "Name"].ToString();
                        string fType = reader["File" + fid.ToString() + "Type"].ToString();

                        // Any down parameter, whatever its value, forces a download.
                        if (down == null)
                        {
                            if (fType.StartsWith("image/") || fType == "application/msword" || fType == "application/vnd.ms-excel" || fType == "application/vnd.ms-powerpoint" || fType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || fType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || fType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                            {
                                context.Response.ContentType = fType;
                            }
                            else
                            {
                                context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                            }
                        }
                        else
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        }
                        // The disposition follows the chosen content type: octet-stream means
                        // attachment, any other type means inline.
                        context.Response.AddHeader("content-disposition", (context.Response.ContentType == "APPLICATION/OCTET-STREAM" ? "attachment" : "inline") + ";filename=\"" + Lib.ToHexString(fName) + "\"");
                        // The file column is cast to byte[]; a NULL value there throws and goes to
                        // the catch block.
                        context.Response.BinaryWrite((byte[])(reader["File" + fid.ToString()]));
                    }
                    // When no row matches, nothing is written and the response stays empty with
                    // its default status.
                    reader.Close();
                    reader.Dispose();
                }
                catch (Exception ex)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Help.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                    // Headers and buffered output are discarded so the client receives the 500
                    // status rather than a partial file.
                    context.Response.ClearHeaders();
                    context.Response.Clear();
                    context.Response.StatusCode = 500;
                }
                finally
                {
                    sqlCommand.Dispose();
                    conn.Close();
                    conn.Dispose();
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
