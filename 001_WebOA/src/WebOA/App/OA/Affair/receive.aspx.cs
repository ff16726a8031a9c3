/*
 * Lists rows from SqlDataSource1 for a date range, with paging and a total count. On first load a
 * Kind query-string value preselects ddl_Kind. Init handlers put the signed-in user's trimmed name
 * in the Addresser hidden field and fill both date boxes with the current week, copying them into
 * the Date1 and Date2 select-parameter defaults. The Selected handler stores the row count and
 * DataBound shows it, so Selected must fire before DataBound.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Web;

namespace WebOA.App.OA.Affair
{
    public partial class Receive : System.Web.UI.Page
    {
        private int recordCount;
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["Kind"] != null) ddl_Kind.SelectedValue = Request.QueryString["Kind"].ToString();
            }
        }
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            lbl_Total.Text = Lib.RecordCountCN(recordCount);
        }
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            Lib.SqlDataSourceInit(sender);
        }
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            recordCount = e.AffectedRows;
            Lib.SqlDataSourceSelected(sender, e);
        }
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            Lib.GridViewPageIndexDDLInit(sender);
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lib.GridViewPageIndexDDLSelectedIndexChanged(sender, e);
        }
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lib.GridViewPageSizeDDLSelectedIndexChanged(sender, e);
        }
        protected void Addresser_Init(object sender, EventArgs e)
        {
            Addresser.Value = HttpContext.Current.User.Identity.Name.Trim();
        }
        protected void Date1_Init(object sender, EventArgs e)
        {
            // Week starts on Monday: on a Wednesday (DayOfWeek 3) this adds 1-3 = -2 days. On a
            // Sunday (0) it adds +1, giving the next Monday.
            Date1.Text = DateTime.Now.AddDays(1 - (int)DateTime.Now.DayOfWeek).ToShortDateString();
            SqlDataSource1.SelectParameters["Date1"].DefaultValue = Date1.Text;
            Lib.DataSourceControlParameterInit(sender, "Date1");
        }
        protected void Date2_Init(object sender, EventArgs e)
        {
            // On a Wednesday this adds 7-3 = 4 days, giving Sunday. On a Sunday it adds 7.
            Date2.Text = DateTime.Now.AddDays(7 - (int)DateTime.Now.DayOfWeek).ToShortDateString();
            SqlDataSource1.SelectParameters["Date2"].DefaultValue = Date2.Text;
            Lib.DataSourceControlParameterInit(sender, "Date2");
        }
    }
}
