using System;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Report
{
    /// <summary>
    /// Home-panel box (ReportItem.ascx on ~/App/Main.aspx): the report forms the user is still to fill in (as
    /// Receive.aspx), their count, each with a link to Work.aspx.
    /// </summary>
    public partial class ReportItem : System.Web.UI.UserControl
    {
        protected SqlDataSource SqlDataSource1;
        protected Image Image1;
        protected Label lblTitle, lblTotal;
        protected ImageButton ibtMore;
        protected GridView GridView1;

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            Receive.Pending((SqlDataSource)sender, Page.User.Identity.Name);
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lblTotal.Text = e.AffectedRows.ToString();
        }

        protected void lblTitle_Init(object sender, EventArgs e)
        {
            ((Label)sender).Text = "待办表单";
        }

        // The first (empty) column marks each row.
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow) e.Row.Cells[0].Text = "·";
        }
    }
}
