/*
 * Serves a flow node's seal image looked up by code, with the code passed as a SQL parameter.
 */
using System;
using System.Data;
using System.Web;

namespace Web.App.OA.Affair
{
    /// <summary>The seal image of a flow node (Seal.ashx?code=): WebOA_AffairKind.Image, typed by its ImageType; 404 when it has none.</summary>
    public class Seal : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            DataTable dt = Lib.Fill(Lib.ConnWebOA, "SELECT Image, ImageType FROM WebOA_AffairKind WHERE Code = @Code", Lib.P("@Code", context.Request.QueryString["code"] ?? ""));
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) { context.Response.StatusCode = 404; return; }
            // Example: ".JPG" becomes "jpg", which is sent as image/jpeg, while "png" is sent as
            // image/png.
            string type = Convert.ToString(dt.Rows[0][1]).TrimStart('.').ToLowerInvariant();
            context.Response.ContentType = "image/" + (type == "jpg" ? "jpeg" : type);
            context.Response.BinaryWrite((byte[])dt.Rows[0][0]);
        }
    }
}
