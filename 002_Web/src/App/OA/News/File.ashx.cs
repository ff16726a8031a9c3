using System;
using System.Data;
using System.Web;

namespace Web.App.OA.News
{
    /// <summary>
    /// An attachment of a notice (File.ashx?id=&amp;fid=), to whom may read it: the readers of its kind
    /// (RuleRead), its sender and the managers of its kind; 403 to others.
    /// </summary>
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            int id, fid;
            if (!int.TryParse(context.Request.QueryString["id"], out id) || !int.TryParse(context.Request.QueryString["fid"], out fid) || fid < 0 || fid > 9)
            {
                context.Response.StatusCode = 404;
                return;
            }
            string user = context.User.Identity.Name;
            DataTable dt = Lib.GetTable("WebOA_News LEFT JOIN WebOA_NewsKind ON WebOA_News.Kind = WebOA_NewsKind.Code",
                "WebOA_News.File" + fid + " AS Data, WebOA_News.File" + fid + "Name AS Name, WebOA_News.File" + fid + "Type AS Type",
                "WebOA_News.Id = " + id + " AND " + WebOA.App.OA.News.View.ReadRule(user));
            if (Refused(context, dt)) return;
            Write(context, dt);
        }

        /// <summary>403 where the select found no row the user may read, 404 where the row has no file (the OA File.ashx handlers).</summary>
        public static bool Refused(HttpContext context, DataTable dt)
        {
            if (dt.Rows.Count == 0 || dt.Rows[0]["Data"] == DBNull.Value)
            {
                context.Response.StatusCode = dt.Rows.Count == 0 ? 403 : 404;
                return true;
            }
            return false;
        }

        /// <summary>Sends the file of the first row (columns Data, Name, Type) as an attachment.</summary>
        public static void Write(HttpContext context, DataTable dt)
        {
            context.Response.ContentType = Convert.ToString(dt.Rows[0]["Type"]) == "" ? "application/octet-stream" : dt.Rows[0]["Type"].ToString();
            context.Response.AddHeader("content-disposition", "attachment;filename=\"" + Lib.ToHexString(dt.Rows[0]["Name"].ToString()) + "\"");
            context.Response.BinaryWrite((byte[])dt.Rows[0]["Data"]);
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
