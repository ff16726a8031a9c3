using System;
using System.Data;
using System.Web;

namespace Web.App.OA.Files
{
    /// <summary>
    /// A personal file (File.ashx?id=&amp;down=1), to the owner of its folder, or to whom the folder is shared with
    /// (its RuleRead) while the file is not locked (Censor 0); 403 to others. Counts the download.
    /// </summary>
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            int id;
            if (!int.TryParse(context.Request.QueryString["id"], out id))
            {
                context.Response.StatusCode = 404;
                return;
            }
            string user = context.User.Identity.Name, me = "'" + user.Replace("'", "''") + "'";
            DataTable dt = Lib.GetTable("WebOA_File INNER JOIN WebOA_FileKind ON WebOA_File.Kind = WebOA_FileKind.Code",
                "WebOA_File.File0 AS Data, WebOA_File.File0Name AS Name, WebOA_File.File0Type AS Type",
                "WebOA_File.Id = " + id + " AND (WebOA_FileKind.RuleManage = " + me + " OR ISNULL(WebOA_File.Censor, 1) = 0 AND " + Lib.MyRule("WebOA_FileKind.RuleRead", user, 0) + ")");
            if (News.File.Refused(context, dt)) return;
            Lib.MyView("WebOA_File", id, user);
            News.File.Write(context, dt);
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
