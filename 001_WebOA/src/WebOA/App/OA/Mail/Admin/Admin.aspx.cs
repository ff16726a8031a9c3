using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Mail.Admin
{
    /// <summary>
    /// All users' mail (Admin/Admin.aspx) (the shell offers it to OaAdmin): by date and
    /// keyword (sender, subject or attachment); checked rows deleted in a batch.
    /// </summary>
    public partial class Admin : System.Web.UI.Page
    {
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total, Label13;
        protected TextBox Date1, Date2, tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HtmlForm form1;

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lbl_Total.Text = "共有" + e.AffectedRows + "封邮件";
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) ((TextBox)sender).Text = DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd");
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) ((TextBox)sender).Text = DateTime.Today.ToString("yyyy-MM-dd");
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (string id in List.Checked(GridView1))
            {
                SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = id;
                SqlDataSource1.Delete();
            }
            GridView1.DataBind();
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.BottomPagerRow != null) GridView1.BottomPagerRow.Visible = true;
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            Web.Lib.GridViewPageIndexDDLInit(sender);
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            Web.Lib.GridViewPageIndexDDLSelectedIndexChanged(sender, e);
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            Web.Lib.GridViewPageSizeDDLSelectedIndexChanged(sender, e);
        }
    }
}
