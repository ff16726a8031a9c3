/*
 * Streams one stored file from a Web_Serve row, chosen by id and by a numbered file slot fid.
 * Images and Office document types are sent inline with their stored type unless "down" is
 * present. Every other case is sent as an octet-stream attachment. The disposition filename is the
 * stored name passed through Lib.ToHexString.
 */
using System;
using System.Data.SqlClient;
using System.Web;

namespace Web.Serve
{
    /// <summary>
    /// File
    /// </summary>
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            var id = context.Request.QueryString["id"];
            var fid = context.Request.QueryString["fid"];
            var down = context.Request.QueryString["down"];

            int fileNo;
            // fid is concatenated into column names, so only values that parse as an int reach the
            // SQL. For example, fid=2 reads File2, File2Name and File2Type.
            if (id != null && fid != null && int.TryParse(fid, out fileNo))
            {
                string table = "Web_Serve";
                string strsql = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + table + " WHERE id = @id";

                SqlConnection sqlConn = new SqlConnection(Lib.ConnWeb);
                SqlCommand sqlCmd = new SqlCommand(strsql, sqlConn);
                // id is bound as a parameter and not concatenated.
                sqlCmd.Parameters.AddWithValue("@id", id);
                try
                {
                    if (sqlConn.State != System.Data.ConnectionState.Open)
                    {
                        sqlConn.Open();
                    }
                    SqlDataReader sqlDataReader = sqlCmd.ExecuteReader();
                    // A missing row writes nothing, so the client gets an empty body.
                    if (sqlDataReader.Read())
                    {
                        string fileName = sqlDataReader["File" + fid.ToString() + "Name"].ToString();
                        string fileType = sqlDataReader["File" + fid.ToString() + "Type"].ToString();
                        // Any value of down, even an empty one, forces a download.
                        if (down == null)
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
                        else
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        }
                        // The disposition is derived from the content type just set, so inline is
                        // used exactly when the stored type was kept.
                        context.Response.AddHeader("content-disposition", (context.Response.ContentType == "APPLICATION/OCTET-STREAM" ? "attachment" : "inline") + ";filename=\"" + Lib.ToHexString(fileName) + "\"");
                        // A NULL file column cannot be cast to byte[]. The cast throws, and the
                        // catch below logs it.
                        context.Response.BinaryWrite((byte[])sqlDataReader["File" + fid.ToString()]);
                    }
                    // On the normal path the reader is closed here. If an exception occurs, only
                    // the command and connection are released in finally.
                    sqlDataReader.Close();
                    sqlDataReader.Dispose();
                }
                catch (Exception e)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Serve.File：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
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
