/*
 * On the first load, stores a month in hdf_YearMonth, taken from the YearMonth query value or else
 * the first day of the current month. Also sends GridView2's rendered HTML to the browser as an
 * Excel download.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;

namespace Web.App.Sys
{
    public partial class AttendanceList : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["YearMonth"] != null)
                {
                    hdf_YearMonth.Value = Request.QueryString["YearMonth"];
                }
                else
                {
                    // AddDays(1 − Day) steps back to day 1; for example, on the 17th it adds −16.
                    hdf_YearMonth.Value = DateTime.Today.AddDays(1 - System.DateTime.Today.Day).ToShortDateString();
                }
            }
        }
        /// <summary>
        /// Left empty so GridView2 can be rendered alone in btn_Exp_Click without the check that
        /// server controls sit inside a form tag.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control)
        {
        }

        protected void btn_Exp_Click(object sender, EventArgs e)
        {
            HttpContext curContext = HttpContext.Current;
            StringWriter strWriter = new StringWriter();
            HtmlTextWriter htmlWriter = new HtmlTextWriter(strWriter);
            
            curContext.Response.ContentType = "application/vnd.ms-excel";

            Response.AddHeader("content-disposition", "attachment;filename=" + HttpUtility.UrlEncode("考勤记录.xls"));

            GridView2.Visible = true;
            GridView2.RenderControl(htmlWriter);
            curContext.Response.Write(strWriter.ToString());
            curContext.Response.End();
            GridView2.Visible = false;
        }
    }
}
