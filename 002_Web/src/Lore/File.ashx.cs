/*
 * Streams one stored file from a Web_Lore row. The query string's id picks the row, and fid picks
 * which numbered column group (FileN, FileNName, FileNType) is read. The bytes go back inline with
 * their stored content type for images and the listed Office types, and as a generic octet-stream
 * attachment otherwise. A missing id or fid, or an fid that is not an integer, returns an empty
 * response. Read failures are logged through Lib.MyLog and cleared, and the finally block releases
 * the command and connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Web.Lore
{
    public class File : IHttpHandler
    {
        /// <summary>
        /// Content types, besides any image/ type, that may be shown inline; Array.IndexOf matches
        /// them exactly and case-sensitively.
        /// </summary>
        private static readonly string[] InlineTypes =
        {
            "application/msword",
            "application/vnd.ms-excel",
            "application/vnd.ms-powerpoint",
            "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            "application/vnd.openxmlformats-officedocument.presentationml.presentation"
        };

        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object down = context.Request.QueryString["down"];
            int fileIndex;
            // fid has to parse as an int because it is spliced into column names; for example,
            // fid=2 reads File2, File2Name and File2Type.
            if (id == null || fid == null || !int.TryParse(fid.ToString(), out fileIndex))
            {
                return;
            }

            string table = "Web_Lore";
            string column = "File" + fileIndex;
            string sql = "SELECT " + column + "," + column + "Name," + column + "Type FROM " + table + " WHERE id = @id";
            SqlConnection connection = new SqlConnection(Lib.ConnWeb);
            SqlCommand command = new SqlCommand(sql, connection);
            // Only the row id is bound as a parameter; the column names come from the integer that
            // has already been parsed.
            command.Parameters.AddWithValue("@id", id.ToString());
            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                }
                SqlDataReader reader = command.ExecuteReader();
                // When no row matches, nothing is written and the client gets an empty response
                // body.
                if (reader.Read())
                {
                    string fileName = reader[column + "Name"].ToString();
                    string fileType = reader[column + "Type"].ToString();
                    // Any down value, even an empty one, forces the attachment branch.
                    if (down == null && (fileType.StartsWith("image/") || Array.IndexOf(InlineTypes, fileType) >= 0))
                    {
                        context.Response.ContentType = fileType;
                        context.Response.AddHeader("content-disposition", "inline;filename=\"" + Lib.ToHexString(fileName) + "\"");
                    }
                    else
                    {
                        context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(fileName) + "\"");
                    }
                    // The cast expects the data column to hold binary; a DBNull value throws
                    // InvalidCastException, which the catch below handles.
                    context.Response.BinaryWrite((byte[])reader[column]);
                }
                reader.Close();
                reader.Dispose();
            }
            catch (Exception ex)
            {
                // Single quotes in the message and source are doubled before they are handed to
                // the logger.
                Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Lore.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
                context.Server.ClearError();
            }
            finally
            {
                // Runs on success and failure alike, so the connection is closed even when the
                // reader threw.
                command.Dispose();
                connection.Close();
                connection.Dispose();
            }
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
