/*
 * Logs one page visit through the SetFluxDetail stored procedure and answers with a JavaScript
 * statement that writes a counter into the calling page. The request URL, referrer, client
 * address, platform, browser, first accepted language and cookie support are passed in, and the
 * procedure returns two totals through output parameters. The handler writes only one of the two
 * totals, chosen by the query string. Any failure is logged and then rethrown, and the command and
 * connection are released either way.
 */
using System;
using System.Web;

namespace Web.Sys
{
	/// <summary>
	/// Summary description for FluxJs.
	/// </summary>
	public class FluxJs : IHttpHandler
	{
		public void ProcessRequest(HttpContext context)
		{
            // The browser capabilities object supplies the OS, browser name and version, and
            // cookie values sent below.
            System.Web.HttpBrowserCapabilities c = context.Request.Browser;

            System.Data.SqlClient.SqlConnection objConn = new System.Data.SqlClient.SqlConnection(Lib.ConnWeb);
            System.Data.SqlClient.SqlCommand objCmd = new System.Data.SqlClient.SqlCommand("SetFluxDetail", objConn);
            objCmd.CommandType = System.Data.CommandType.StoredProcedure;
            objCmd.Parameters.Add("PageUrl", System.Data.SqlDbType.VarChar);
            objCmd.Parameters["PageUrl"].Value = context.Request.Url.ToString();
            objCmd.Parameters.Add("RefUrl", System.Data.SqlDbType.VarChar);
            // With no Referer header, a fixed text is stored in place of a URL.
            objCmd.Parameters["RefUrl"].Value = context.Request.UrlReferrer == null ? "直接输入地址访问" : context.Request.UrlReferrer.ToString();
            objCmd.Parameters.Add("IP", System.Data.SqlDbType.VarChar);
            objCmd.Parameters["IP"].Value = context.Request.UserHostAddress;
            objCmd.Parameters.Add("OS", System.Data.SqlDbType.VarChar);
            objCmd.Parameters["OS"].Value = c.Platform;
            objCmd.Parameters.Add("Browser", System.Data.SqlDbType.VarChar);
            objCmd.Parameters["Browser"].Value = c.Browser + " " + c.Version;
            objCmd.Parameters.Add("Language", System.Data.SqlDbType.VarChar);
            // Only the first Accept-Language entry is kept, and an empty string is sent when the
            // header is missing or empty.
            objCmd.Parameters["Language"].Value = (context.Request.UserLanguages == null || context.Request.UserLanguages.Length == 0) ? "" : context.Request.UserLanguages[0].ToString();
            objCmd.Parameters.Add("IsCookie", System.Data.SqlDbType.Bit);
            objCmd.Parameters["IsCookie"].Value = c.Cookies;
            objCmd.Parameters.Add("CreateTime", System.Data.SqlDbType.DateTime);
            objCmd.Parameters["CreateTime"].Value = DateTime.Now;
            objCmd.Parameters.Add("TotalVisit", System.Data.SqlDbType.Int);
            // Both output parameters are filled by the procedure and can only be read after
            // ExecuteNonQuery returns.
            objCmd.Parameters["TotalVisit"].Direction = System.Data.ParameterDirection.Output;
            objCmd.Parameters.Add("TotalBrowse", System.Data.SqlDbType.Int);
            objCmd.Parameters["TotalBrowse"].Direction = System.Data.ParameterDirection.Output;
            try
            {
                if (objConn.State != System.Data.ConnectionState.Open)
                {
                    objConn.Open();
                }
                objCmd.ExecuteNonQuery();

                // Any opt parameter, even an empty one such as "?opt=", selects TotalBrowse; only
                // its absence selects TotalVisit.
                if (context.Request.QueryString["opt"] == null)
                {
                    context.Response.Write("document.write('" + objCmd.Parameters["TotalVisit"].Value + "');");
                }
                else
                {
                    context.Response.Write("document.write('" + objCmd.Parameters["TotalBrowse"].Value + "');");
                }
            }
            catch (Exception ex)
            {
                // Single quotes are doubled in the message and source before they reach the log.
                Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Web.Sys.Flux：" + ex.Message.Replace("'", "''"), "", ex.Source.Replace("'", "''"), "System");

                // A bare throw keeps the original stack trace. The finally block still runs first.
                throw;
            }
            finally
            {
                objCmd.Dispose();
                objConn.Close();
                objConn.Dispose();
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
