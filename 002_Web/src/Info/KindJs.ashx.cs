/*
 * Emits JavaScript that writes links to the sub-kinds of a kind from Web_InfoKind, with the kind
 * taken from the query or the referring page. Address, target, tooltip and text come from each
 * row, with List.aspx and the target field as defaults. Each link is written by its own
 * document.write call, separated by spaces or line breaks according to direction.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web;
using System.Collections.Specialized;

namespace Web.Info
{
    public class KindJs : IHttpHandler
    {
        #region 参数
        /// <summary>
        /// Defaults used when the query omits a value; length is the number of characters of Name
        /// shown as link text.
        /// </summary>
        public String kind = "";
        public int amount = 10;
        public int length = 6;
        public String target = "_blank";
        public String direction = "horizontal";
        #endregion

        public void ProcessRequest(HttpContext context)
        {
            #region 参数
            if (context.Request.QueryString["kind"] != null)
            {
                kind = context.Request.QueryString["kind"];
            }
            else if (context.Request.UrlReferrer != null)
            {
                NameValueCollection qscoll = System.Web.HttpUtility.ParseQueryString(context.Request.UrlReferrer.Query);
                kind = qscoll["kind"];
            }
            if (!string.IsNullOrEmpty(kind))
            {
                if (context.Request.QueryString["amount"] != null)
                {
                    amount = Convert.ToInt32(context.Request.QueryString["amount"]);
                }
                if (context.Request.QueryString["length"] != null)
                {
                    length = Convert.ToInt32(context.Request.QueryString["length"]);
                }
                if (context.Request.QueryString["target"] != null)
                {
                    target = context.Request.QueryString["target"].ToString();
                }
                if (context.Request.QueryString["direction"] != null)
                {
                    direction = context.Request.QueryString["direction"].ToString();
                }
                #endregion

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                // Code LIKE kind% AND Code <> kind selects every deeper code under the prefix but
                // not the kind itself: kind 01 matches 0101 and 010102 but not 01.
                SqlCommand cmd = new SqlCommand("SELECT TOP " + amount + " Name,Code,LEFT(Name," + length + ") AS Title,Url,Target FROM Web_InfoKind WHERE Censor = 1 AND Code LIKE @kind + '%' AND Code <> @kind Order By OrderNo,Code", conn);
                cmd.Parameters.AddWithValue("@kind", kind);
                try
                {
                    if (conn.State != ConnectionState.Open) conn.Open();
                    SqlDataReader sdr = cmd.ExecuteReader();
                    while (sdr.Read())
                    {
                        String TUrl = "";
                        // The ?kind= part is added to a stored Url too: Url /News.aspx with code
                        // 0101 gives /News.aspx?kind=0101, and an empty Url gives
                        // /Info/List.aspx?kind=0101 under the application path.
                        TUrl = (string.IsNullOrEmpty(sdr["Url"].ToString()) ? (HttpRuntime.AppDomainAppVirtualPath == "/" ? "" : HttpRuntime.AppDomainAppVirtualPath) + "/Info/List.aspx" : sdr["Url"].ToString()) + "?kind=" + sdr["code"].ToString();

                        // Only the exact string horizontal keeps links on one line with a
                        // non-breaking space; any other value ends each link with a line break.
                        if (direction == "horizontal")
                        {
                            // A row's own Target overrides the target field; Name goes to the
                            // tooltip and the shortened Title to the link text.
                            context.Response.Write("document.write('<a href=\"" + ScriptAttribute(TUrl) + "\" target=\"" + ScriptAttribute(string.IsNullOrEmpty(sdr["Target"].ToString()) ? target : sdr["Target"].ToString()) + "\" title=\"" + ScriptAttribute(sdr["Name"].ToString()) + "\">" + ScriptAttribute(sdr["Title"].ToString()) + "</a>&nbsp;');");
                        }
                        else
                        {
                            context.Response.Write("document.write('<a href=\"" + ScriptAttribute(TUrl) + "\" target=\"" + ScriptAttribute(string.IsNullOrEmpty(sdr["Target"].ToString()) ? target : sdr["Target"].ToString()) + "\" title=\"" + ScriptAttribute(sdr["Name"].ToString()) + "\">" + ScriptAttribute(sdr["Title"].ToString()) + "</a><br/>');");
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Links written before a failure stay in the response; the error is logged and
                    // cleared.
                    Lib.MyLog("系统日志", (int)Lib.LogEmurations.系统错误, "Info.KindJs：" + Ex.Message.Replace("'", "''"), "", Ex.Source.Replace("'", "''"), "System");
                    context.Server.ClearError();
                }

                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        private static String ScriptAttribute(String value)
        {
            return HttpUtility.JavaScriptStringEncode(HttpUtility.HtmlAttributeEncode(value));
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
