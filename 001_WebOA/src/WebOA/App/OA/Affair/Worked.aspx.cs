using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Affair
{
    /// <summary>
    /// Worked affairs (Worked.aspx): the affairs the user has acted on (started or handled at a node: his name in
    /// the affair's RuleWrite), by date, flow and keyword, with view and print links.
    /// </summary>
    public class Worked : WebOA.UI.GridPage
    {
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total, Label13;
        protected TextBox Date1, Date2, tbx_Keyword;
        protected DropDownList ddl_Kind;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) ddl_Kind.DataBind();
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            SqlDataSource1.SelectCommand += " AND CHARINDEX(',' + @UserName + ',', ',' + ISNULL(RuleWrite,'') + ',') > 0 ORDER BY Id DESC";
            SqlDataSource1.SelectParameters.Add("UserName", User.Identity.Name);
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lbl_Total.Text = Web.Lib.RecordCountCN(e.AffectedRows);
        }
    }
}
