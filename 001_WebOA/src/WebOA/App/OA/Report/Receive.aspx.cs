using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Report
{
    /// <summary>
    /// The published report forms the user is to fill in and has not yet (Receive.aspx), by date and name;
    /// each opens Work.aspx.
    /// </summary>
    public partial class Receive : WebOA.UI.GridPage
    {
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total, Label13;
        protected TextBox Date1, Date2, tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HtmlForm form1;

        /// <summary>Narrows a select of WebOA_Report to the published forms the user is to fill in and has not yet.</summary>
        public static void Pending(SqlDataSource sds, string user)
        {
            sds.SelectCommand += " AND Censor = 1 AND " + Web.Lib.MyRule("Recipients", user, 0) + " AND ISNULL(Memo, '') NOT LIKE '%\"' + @UserName + '\"%' ORDER BY Id DESC";
            sds.SelectParameters.Add("UserName", user);
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            Pending((SqlDataSource)sender, User.Identity.Name);
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lbl_Total.Text = "共有" + e.AffectedRows + "个表单";
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) ((TextBox)sender).Text = DateTime.Today.AddDays(-31).ToString("yyyy-MM-dd");
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) ((TextBox)sender).Text = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
        }
    }
}
