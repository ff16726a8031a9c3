/*
 * Sends one file from the App_Data_Backup folder to the browser as an attachment, named by the obj
 * query value; a request without obj gets an empty response.
 */
using System;
using System.IO;
using System.Web;

namespace Web.App.Sys
{
    public class BackupDown : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            object objOBJ = context.Request.QueryString["obj"];
            if (objOBJ != null)
            {
                // Path.GetFileName keeps only the last path segment, so the file is always looked
                // up directly inside the backup folder.
                string fileName = Path.GetFileName(objOBJ.ToString());
                context.Response.Buffer = true;
                context.Response.Clear();
                context.Response.AddHeader("content-disposition", "attachment; filename=" + fileName);
                context.Response.ContentType = "application/x-trash";
                context.Response.WriteFile(context.Server.MapPath("../../App_Data_Backup/") + fileName);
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
