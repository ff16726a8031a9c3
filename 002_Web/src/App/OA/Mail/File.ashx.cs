/*
 * Serves one of a mail's ten attachment slots to its sender or to a user matched by
 * global::Web.OA.InboxWhere. It uses the shared News.File helpers to refuse or write the file.
 */
using System;
using System.Data;
using System.Web;

namespace Web.App.OA.Mail
{
    /// <summary>An attachment of a mail (File.ashx?id=&amp;fid=), to its sender and its recipients; 403 to others.</summary>
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            int id, fid;
            // fid must be 0 to 9 because it is spliced into column names. For example, fid 3
            // selects File3, File3Name and File3Type.
            if (!int.TryParse(context.Request.QueryString["id"], out id) || !int.TryParse(context.Request.QueryString["fid"], out fid) || fid < 0 || fid > 9)
            {
                context.Response.StatusCode = 404;
                return;
            }
            DataTable dt = Lib.Fill(Lib.ConnWebOA, "SELECT File" + fid + " AS Data, File" + fid + "Name AS Name, File" + fid + "Type AS Type FROM WebOA_Mail WHERE Id = @Id AND (Addresser = @Recipient OR " + global::Web.OA.InboxWhere + ")",
                Lib.P("@Id", id), Lib.P("@Recipient", context.User.Identity.Name));
            if (News.File.Refused(context, dt)) return;
            News.File.Write(context, dt);
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
