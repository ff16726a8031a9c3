using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Affair
{
    /// <summary>
    /// Finished affairs (Find.aspx, 阅览事务): the affairs the user started that are finished (Team 9999), to read, by
    /// date, flow and keyword, with view and print links.
    /// </summary>
    public class Find : WebOA.UI.GridPage
    {
        protected SqlDataSource SqlDataSource1;
        protected HiddenField Addresser;
        protected Label lbl_Total, Label13;
        protected TextBox Date1, Date2, tbx_Keyword;
        protected DropDownList ddl_Kind;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            Addresser.Value = User.Identity.Name;
            if (!IsPostBack) ddl_Kind.DataBind();
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lbl_Total.Text = Web.Lib.RecordCountCN(e.AffectedRows);
        }
    }
}
