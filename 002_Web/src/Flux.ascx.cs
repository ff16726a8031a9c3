/*
 * On a page's first load, records the visit through the stored procedure SetFluxDetail and can
 * show a running count. It sends the page URL, referrer, client address, platform, browser and
 * version, first preferred language, cookie support and the server's local time. After
 * ExecuteNonQuery it reads the output totals TotalVisit and TotalBrowse. CounterFormat chooses
 * which total, if any, goes into ltl_Counter. Database errors are rethrown to the page after the
 * connection is disposed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web
{
    /// <summary>
    /// 简介：Flux 的摘要说明
    /// </summary>
    public class Flux : UserControl
    {
        /// <summary>
        /// 计数器格式
        /// </summary>
        public int CounterFormat = 0;

        protected Literal ltl_Counter;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Postbacks skip logging, so each page view is recorded once rather than on every form
            // submit.
            if (!IsPostBack)
            {
                HttpBrowserCapabilities browser = Request.Browser;

                SqlConnection conn = new SqlConnection(Lib.ConnWeb);
                SqlCommand cmd = new SqlCommand("SetFluxDetail", conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("PageUrl", SqlDbType.VarChar);           //访问地址
                cmd.Parameters["PageUrl"].Value = Request.Url.ToString();
                cmd.Parameters.Add("RefUrl", SqlDbType.VarChar);            //来源地址
                // Requests without a Referer header record a fixed text for direct visits.
                cmd.Parameters["RefUrl"].Value = Request.UrlReferrer == null ? "直接输入地址访问" : Request.UrlReferrer.ToString();
                cmd.Parameters.Add("IP", SqlDbType.VarChar);               //IP
                cmd.Parameters["IP"].Value = Request.UserHostAddress;
                cmd.Parameters.Add("OS", SqlDbType.VarChar);               //操作系统
                cmd.Parameters["OS"].Value = browser.Platform;
                cmd.Parameters.Add("Browser", SqlDbType.VarChar);           //浏览器
                cmd.Parameters["Browser"].Value = browser.Browser + " " + browser.Version;
                cmd.Parameters.Add("Language", SqlDbType.VarChar);          //语言
                // Uses the first Accept-Language entry, or "" when the browser sent none.
                cmd.Parameters["Language"].Value = Request.UserLanguages == null || Request.UserLanguages.Length == 0 ? "" : Request.UserLanguages[0].ToString();
                cmd.Parameters.Add("IsCookie", SqlDbType.Bit);              //cookie是否启用
                cmd.Parameters["IsCookie"].Value = browser.Cookies;
                cmd.Parameters.Add("CreateTime", SqlDbType.DateTime);       //访问时间
                // Server local time, not UTC.
                cmd.Parameters["CreateTime"].Value = DateTime.Now;
                cmd.Parameters.Add("TotalVisit", SqlDbType.Int);
                // The two output parameters are filled by the procedure and are read only after
                // ExecuteNonQuery returns.
                cmd.Parameters["TotalVisit"].Direction = ParameterDirection.Output;
                cmd.Parameters.Add("TotalBrowse", SqlDbType.Int);
                cmd.Parameters["TotalBrowse"].Direction = ParameterDirection.Output;
                try
                {
                    if (conn.State != ConnectionState.Open)
                    {
                        conn.Open();
                    }
                    cmd.ExecuteNonQuery();
                    // 1 shows TotalVisit and 2 shows TotalBrowse; 0 or any other value leaves the
                    // literal unchanged.
                    switch (CounterFormat)
                    {
                        case 1: ltl_Counter.Text = cmd.Parameters["TotalVisit"].Value.ToString(); break;     //进站数
                        case 2: ltl_Counter.Text = cmd.Parameters["TotalBrowse"].Value.ToString(); break;    //浏览数
                    }
                }
                catch (Exception)
                {
                    // Rethrowing keeps the original stack trace, while finally still closes and
                    // disposes the connection.
                    throw;
                }
                finally
                {
                    cmd.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }
    }
}
