using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Mail
{
    /// <summary>
    /// Drafts (Draft.aspx): the user's unsent mails by date and keyword, each opened in Post.aspx?mode=edit to be
    /// sent; checked rows deleted in a batch.
    /// </summary>
    public partial class Draft : WebOA.UI.GridPage
    {
        protected SqlDataSource SqlDataSource1;
        protected HiddenField Addresser;
        protected Label lbl_Total, Label13;
        protected TextBox Date1, Date2, tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HtmlForm form1;

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lbl_Total.Text = "共有" + e.AffectedRows + "封草稿";
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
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
