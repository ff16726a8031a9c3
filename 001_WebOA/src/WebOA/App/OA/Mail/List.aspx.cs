using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Mail
{
    /// <summary>
    /// Sent mail (List.aspx): the user's mails (Addresser) by date and keyword (sender, subject or attachment);
    /// checked rows archived (Web.OA.SaveMail) or deleted in a batch.
    /// </summary>
    public partial class List : WebOA.UI.GridPage
    {
        protected SqlDataSource SqlDataSource1;
        protected HiddenField Addresser;
        protected Label lbl_Total, Label13;
        protected TextBox Date1, Date2, tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HtmlForm form1;
        private readonly string noun;

        public List() : this("邮件") { }

        /// <summary>The same page over the drafts (Draft.aspx): the noun its total names.</summary>
        protected List(string noun)
        {
            this.noun = noun;
            Date1Days = -30; Date2Days = 0;
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lbl_Total.Text = "共有" + e.AffectedRows + "封" + noun;
        }

        protected void lbtSaveAll_Click(object sender, EventArgs e)
        {
            foreach (string id in Checked(GridView1)) Web.OA.SaveMail(id);
            GridView1.DataBind();
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            DeleteChecked(GridView1, SqlDataSource1);
        }
    }
}
