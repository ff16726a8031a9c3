using System;
using System.Data;
using System.Web;

namespace Web.App.OA.Lore
{
    /// <summary>
    /// An attachment of a knowledge item (File.ashx?id=&amp;fid=, or id=&amp;name= the file name), to whom may read it: the readers of its kind
    /// (RuleRead), its sender and the managers of its kind; 403 to others.
    /// </summary>
    public class File : IHttpHandler
    {
        public void ProcessRequest(HttpContext context)
        {
            int id, fid = -1;
            string name = context.Request.QueryString["name"];
            if (int.TryParse(context.Request.QueryString["id"], out id) && name != null)
            {
                string[] names = Lib.GetArray("WebOA_Lore", "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "Id = " + id) ?? new string[0];
                fid = Array.IndexOf(names, name);
            }
            else int.TryParse(context.Request.QueryString["fid"], out fid);
            if (id == 0 || fid < 0 || fid > 9)
            {
                context.Response.StatusCode = 404;
                return;
            }
            string user = context.User.Identity.Name;
            DataTable dt = Lib.GetTable("WebOA_Lore LEFT JOIN WebOA_LoreKind ON WebOA_Lore.Kind = WebOA_LoreKind.Code",
                "WebOA_Lore.File" + fid + " AS Data, WebOA_Lore.File" + fid + "Name AS Name, WebOA_Lore.File" + fid + "Type AS Type",
                "WebOA_Lore.Id = " + id + " AND " + WebOA.App.OA.Lore.List.ReadRule(user));
            if (News.File.Refused(context, dt)) return;
            News.File.Write(context, dt);
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
