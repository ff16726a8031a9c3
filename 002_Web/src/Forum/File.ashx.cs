/*
 * Sends a file stored in a numbered column group (FileN, FileNName, FileNType) of a Web_Forum row,
 * chosen by the id and fid query values. fid selects N and must be all digits. Images and common
 * Office types are sent inline with their stored type unless "down" is present. Everything else
 * goes as an octet-stream attachment. The file name is passed through Lib.ToHexString before it
 * goes into the header.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Web;

namespace Web.Forum
{
    /// <summary>
    /// 简介：File 的摘要说明
    /// </summary>
    public class File : IHttpHandler
    {
        /// <summary>
        /// 处理请求
        /// </summary>
        /// <param name="context"></param>
        public void ProcessRequest(HttpContext context)
        {
            object id = context.Request.QueryString["id"];
            object fid = context.Request.QueryString["fid"];
            object fdown = context.Request.QueryString["down"];
            // fid is checked as digits because it is concatenated into column names: fid=2 reads
            // File2, File2Name and File2Type. id needs no check here, since it is passed as @Id.
            if (id != null && fid != null && Regex.IsMatch(fid.ToString(), "^[0-9]+$"))
            {
                string tableName = "Web_Forum";
                string sqlstr = "SELECT File" + fid.ToString() + ",File" + fid.ToString() + "Name,File" + fid.ToString() + "Type FROM " + tableName + " WHERE id = @Id";
                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand(sqlstr, conn);
                cmd.Parameters.AddWithValue("@Id", id.ToString());
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    SqlDataReader sdr = cmd.ExecuteReader();
                    // When no row has the id, the response stays empty.
                    if (sdr.Read())
                    {
                        string filename = sdr["File" + fid.ToString() + "Name"].ToString();
                        string filetype = sdr["File" + fid.ToString() + "Type"].ToString();
                        // Any "down" value forces a download whatever the stored type.
                        if (fdown == null)
                        {
                            if (filetype.StartsWith("image/") || filetype == "application/msword" || filetype == "application/vnd.ms-excel" || filetype == "application/vnd.ms-powerpoint" || filetype == "application/vnd.openxmlformats-officedocument.wordprocessingml.document" || filetype == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" || filetype == "application/vnd.openxmlformats-officedocument.presentationml.presentation")
                            {
                                context.Response.ContentType = filetype;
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
                        // The disposition follows the content type set above: inline only for the
                        // listed types when "down" is absent, attachment otherwise.
                        context.Response.AddHeader("content-disposition", (context.Response.ContentType == "APPLICATION/OCTET-STREAM" ? "attachment" : "inline") + ";filename=\"" + Lib.ToHexString(filename) + "\"");
                        // A null file column makes this cast throw, and the catch rethrows it.
                        context.Response.BinaryWrite((byte[])sdr["File" + fid.ToString()]);
                    }
                    // The reader is closed before the connection is closed in finally.
                    sdr.Close();
                    sdr.Dispose();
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
