using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Affair
{
    /// <summary>
    /// Circulated affairs (Find.aspx): the user's affairs of Team 9999 (to read, not to handle), by date, flow and
    /// keyword, with view and print links.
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
