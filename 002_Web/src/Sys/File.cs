/*
 * Streams one stored file from a Web_Sys row. The id selects the row, and fid, which must be all
 * digits, selects the column group FileN, FileNName and FileNType. Images and a fixed set of
 * Office types are sent inline with their stored content type unless a down parameter is present.
 * Anything else is sent as an octet-stream attachment. The file name in the header passes through
 * Lib.ToHexString.
 */
using System;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Web.Sys
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object f_id = context.Request.QueryString["fid"];
            object d_own = context.Request.QueryString["down"];
            // fid is spliced into column names and cannot be a parameter, so only digits are
            // accepted. id is bound as @id. For example, fid=2 reads File2, File2Name and
            // File2Type.
            if (id != null && f_id != null && Regex.IsMatch(f_id.ToString(), "^[0-9]+$"))
            {
                string db = "Web_Sys";
                string qs = "SELECT File" + f_id.ToString() + ",File" + f_id.ToString() + "Name,File" + f_id.ToString() + "Type FROM " + db + " WHERE id = @id";
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand command = new SqlCommand(qs, conn);
                command.Parameters.AddWithValue("@id", id.ToString());
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }

                    SqlDataReader sdr = command.ExecuteReader();
                    if (sdr.Read())
                    {
                        string fn = sdr["File" + f_id.ToString() + "Name"].ToString();
                        string ft = sdr["File" + f_id.ToString() + "Type"].ToString();
                        // Any down value, even an empty one, forces the download path.
                        if (d_own == null && (ft.StartsWith("image/") || ft == "application/msword" || ft == "application/vnd.ms-excel" || ft == "application/vnd.ms-powerpoint" || ft == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || ft == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || ft == "application/vnd.openxmlformats-officedocument.presentationml.presentation"))
                        {
                            context.Response.ContentType = ft;
                        }
                        else
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        }
                        // The disposition follows the content type chosen above: attachment for
                        // octet-stream and inline otherwise.
                        context.Response.AddHeader("content-disposition", (context.Response.ContentType == "APPLICATION/OCTET-STREAM" ? "attachment" : "inline") + ";filename=\"" + Lib.ToHexString(fn) + "\"");
                        // The column is cast to byte[]. A DBNull value makes the cast throw, and
                        // the catch below logs it.
                        context.Response.BinaryWrite((byte[])sdr["File" + f_id.ToString()]);
                    }
                    sdr.Close();
                    sdr.Dispose();
                }
                catch (Exception e)
                {
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Sys.File：" + e.Message.Replace("'", "''"), "", e.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }
                finally
                {
                    // Whether the read succeeded or failed, the command and connection are
                    // released here.
                    command.Dispose();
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
