/*
 * Streams one stored attachment from a Web_Archive row to the client. The id and fid query values
 * pick the row and a numbered column group (FileN, FileNName, FileNType). Images and the listed
 * Office types are sent inline with their stored MIME type unless a down parameter is present;
 * every other type is sent as a download. Database or cast failures are logged and produce an
 * empty 500 response.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data;

namespace Web.Archive
{
	public class File : IHttpHandler
	{

		#region IHttpHandler 成员

		public void ProcessRequest(HttpContext context)
		{
			object strID = context.Request.QueryString["id"];
			object index = context.Request.QueryString["fid"];
			object down = context.Request.QueryString["down"];
			int fileIndex;
			// fid must parse as an integer because it is spliced into column names. With fid=3 the
			// query reads File3, File3Name and File3Type. A missing id or fid gives an empty
			// response.
			if (strID != null && index != null && int.TryParse(index.ToString(), out fileIndex))
			{
				string strTable = "Web_Archive";

				string strSQL = "SELECT File" + fileIndex + ",File" + fileIndex + "Name,File" + fileIndex + "Type FROM " + strTable + " WHERE id = @id";
				SqlConnection objCon = new SqlConnection(Lib.ConnWeb);
				SqlCommand objCmd = new SqlCommand(strSQL, objCon);
				objCmd.Parameters.AddWithValue("@id", strID.ToString());
				try
				{
					if (objCon.State != ConnectionState.Open) { objCon.Open(); }
					SqlDataReader result = objCmd.ExecuteReader();
					if (result.Read())
					{
						string strFilename = result["File" + fileIndex + "Name"].ToString();
						string strFiletype = result["File" + fileIndex + "Type"].ToString();

						// A down parameter with any value turns off inline display, even for the
						// viewable types.
						if (down == null && ( strFiletype.StartsWith("image/") 
							|| strFiletype == "application/msword"
							|| strFiletype == "application/vnd.ms-excel"
							|| strFiletype == "application/vnd.ms-powerpoint"
							|| strFiletype == "application/vnd.openxmlformats-officedocument.wordprocessingml.document"
							|| strFiletype == "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"
							|| strFiletype == "application/vnd.openxmlformats-officedocument.presentationml.presentation"
							))
						{
							context.Response.ContentType = strFiletype;
						}
						else
						{
							context.Response.ContentType = "APPLICATION/OCTET-STREAM";
						}
						// The disposition follows the chosen content type: octet-stream gives
						// "attachment" and anything else gives "inline". The stored file name is
						// passed through Lib.ToHexString before it goes into the header.
						context.Response.AddHeader("content-disposition", (context.Response.ContentType == "APPLICATION/OCTET-STREAM" ? "attachment" : "inline") + ";filename=\"" + Lib.ToHexString(strFilename) + "\"");
						// The cast expects FileN to hold binary data. Any other value throws, and
						// the catch block handles it.
						context.Response.BinaryWrite((byte[])result["File" + fileIndex]);
					}
					result.Close();
					result.Dispose();
				}
				catch (Exception ex)
				{
					Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Archive.File：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");
					context.Server.ClearError();
					// Headers and buffered output are cleared, so no partly written file goes out
					// with the 500 status.
					context.Response.ClearHeaders();
					context.Response.Clear();
					context.Response.StatusCode = 500;
				}
				finally
				{
					objCmd.Dispose();
					objCon.Close();
					objCon.Dispose();
				}
			}
		}
		
		/// <summary>
		/// Returning false makes ASP.NET create a new handler for each request.
		/// </summary>
		public bool IsReusable
		{
			get
			{
				return false;
			}
		}

		#endregion
	}
}
