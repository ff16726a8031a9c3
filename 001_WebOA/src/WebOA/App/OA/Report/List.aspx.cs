using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Report
{
    /// <summary>
    /// The report forms the user created (List.aspx), by date and name: edited in place (name, the users who fill
    /// it in, those who did, deadline, published) or deleted in a batch (the checked rows).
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

        public List()
        {
            Date2Days = 1;
        }

        // Mono leaves the grid's data-key fields out of a row's new values: the edited Subject (a key) is put back.
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            GridView1.RowUpdating += delegate (object sender, GridViewUpdateEventArgs args)
            {
                args.NewValues["Subject"] = ((TextBox)GridView1.Rows[args.RowIndex].FindControl("tbxSubject")).Text;
            };
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lbl_Total.Text = "共有" + e.AffectedRows + "个表单";
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            DeleteChecked(GridView1, SqlDataSource1);
        }
    }
}
