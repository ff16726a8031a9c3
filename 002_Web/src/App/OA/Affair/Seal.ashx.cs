using System;
using System.Data.SqlClient;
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
            using (SqlConnection conn = new SqlConnection(Lib.ConnWebOA))
            using (SqlCommand cmd = new SqlCommand("SELECT Image, ImageType FROM WebOA_AffairKind WHERE Code = @Code", conn))
            {
                cmd.Parameters.AddWithValue("@Code", context.Request.QueryString["code"] ?? "");
                conn.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (!dr.Read() || dr.IsDBNull(0)) { context.Response.StatusCode = 404; return; }
                    string type = Convert.ToString(dr[1]).TrimStart('.').ToLowerInvariant();
                    context.Response.ContentType = "image/" + (type == "jpg" ? "jpeg" : type);
                    context.Response.BinaryWrite((byte[])dr[0]);
                }
            }
        }
    }
}
