using System;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.News.Adm
{
    /// <summary>
    /// Notice administration (Adm/List.aspx): the user's own notices, all notices for the notice administrators
    /// (roles OaNewsAdmin, OaAdmin); by date, kind and keyword; rows edited in place or deleted in a batch
    /// (the rows whose check box the grid enables).
    /// </summary>
    public partial class List : WebOA.UI.GridPage
    {
        protected SqlDataSource SqlDataSource1;
        protected HiddenField Addresser;
        protected Label lbl_Total, Label13;
        protected TextBox Date1, Date2, tbx_Keyword;
        protected DropDownList ddl_Kind;
        protected CheckBoxList cbl_Limit;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) ddl_Kind.DataBind();
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lbl_Total.Text = "共找到" + e.AffectedRows + "条公告。";
        }

        // "*" (every sender) for the notice administrators.
        protected override void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = Roles.IsUserInRole("OaNewsAdmin") || Roles.IsUserInRole("OaAdmin") ? "*" : User.Identity.Name;
            PreLoad += delegate { ((HiddenField)sender).Value = Roles.IsUserInRole("OaNewsAdmin") || Roles.IsUserInRole("OaAdmin") ? "*" : User.Identity.Name; };
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            DeleteChecked(GridView1, SqlDataSource1, true);
        }
    }
}
