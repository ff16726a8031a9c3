using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Mail.Admin
{
    /// <summary>
    /// All users' mail (Admin/Admin.aspx) (the shell offers it to OaAdmin): by date and
    /// keyword (sender, subject or attachment); checked rows deleted in a batch.
    /// </summary>
    public partial class Admin : WebOA.UI.GridPage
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
            DeleteChecked(GridView1, SqlDataSource1);
        }
    }
}
