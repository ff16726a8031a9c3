/*
 * Serves one of the numbered file attachments stored in a help record. The id query value picks
 * the row and fid picks which File column set to read. The stored bytes are written out with
 * either the stored content type or a generic binary type. Nothing is written when id or fid is
 * missing, fid is not a plain digit string, or no row matches.
 */
using System;
using System.Globalization;
using System.Web;
using System.Data.SqlClient;

namespace Web.App.Sys.Help
{
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object FileId = context.Request.QueryString["fid"];
            object flgDownload = context.Request.QueryString["down"];
            int fileNo;
            // NumberStyles.None accepts only digits, so the fid text joined into the column names
            // is digits only; fid=2 selects File2, File2Name and File2Type.
            if (id != null && FileId != null
                && int.TryParse(FileId.ToString(), NumberStyles.None, CultureInfo.InvariantCulture, out fileNo))
            {
                string tbName = "system_Help";
                string strSQL = "SELECT File" + FileId.ToString()
                                + ",File" + FileId.ToString() + "Name,File" + FileId.ToString() + "Type"
                                + " FROM " + tbName
                                + " WHERE id = @id";

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                cmd.Parameters.AddWithValue("@id", id.ToString());

                try
                {
                    if (conn.State != System.Data.ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        string FileName = dr["File" + FileId.ToString() + "Name"].ToString();
                        string FileType = dr["File" + FileId.ToString() + "Type"].ToString();
                        // The stored type is kept only for images and Office documents, and only
                        // when no down value is given; otherwise the generic binary type is sent.
                        if (flgDownload == null &&
                            (FileType.StartsWith("image/") == true ||
                             FileType == "application/msword" ||
                             FileType == "application/vnd.ms-excel" ||
                             FileType == "application/vnd.ms-powerpoint" ||
                             FileType == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" ||
                             FileType == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" ||
                             FileType == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                            )
                        {
                            context.Response.ContentType = FileType;
                        }
                        else
                        {
                            context.Response.ContentType = "APPLICATION/OCTET-STREAM";
                        }
                        // The disposition is inline for a type shown and attachment otherwise; the stored
                        // name goes through Lib.ToHexString before it is placed in the header.
                        context.Response.AddHeader("content-disposition", (context.Response.ContentType == "APPLICATION/OCTET-STREAM" ? "attachment" : "inline") + ";filename=\"" + Lib.ToHexString(FileName) + "\"");
                        // The file column is read as a byte array and written whole into the
                        // response.
                        context.Response.BinaryWrite((Byte[])dr["File" + FileId.ToString()]);
                    }
                    dr.Close();
                    dr.Dispose();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    cmd.Dispose();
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
