using System;
using System.Data;
using System.Web;

namespace Web.App.OA.Archive
{
    /// <summary>
    /// An archive (File.ashx?id=&amp;down=1): an unlocked one (Censor 0) to the downloaders of its kind (RuleRead; none
    /// set: every user); any to its sender and the managers of its kind (RuleManage); 403 to others. Counts the download.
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
            string user = context.User.Identity.Name;
            DataTable dt = Lib.GetTable("WebOA_Archive LEFT JOIN WebOA_ArchiveKind ON WebOA_Archive.Kind = WebOA_ArchiveKind.Code",
                "WebOA_Archive.File0 AS Data, WebOA_Archive.File0Name AS Name, WebOA_Archive.File0Type AS Type",
                "WebOA_Archive.Id = " + id + " AND (ISNULL(WebOA_Archive.Censor, 1) = 0 AND " + Lib.MyRule("WebOA_ArchiveKind.RuleRead", user, 1) + " OR WebOA_Archive.Addresser = '" + user.Replace("'", "''") + "' OR " + Lib.MyRule("WebOA_ArchiveKind.RuleManage", user, 0) + ")");
            if (News.File.Refused(context, dt)) return;
            Lib.MyView("WebOA_Archive", id, user);
            News.File.Write(context, dt);
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
