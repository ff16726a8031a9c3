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
    public partial class List : System.Web.UI.Page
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
        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = Roles.IsUserInRole("OaNewsAdmin") || Roles.IsUserInRole("OaAdmin") ? "*" : User.Identity.Name;
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) ((TextBox)sender).Text = DateTime.Today.AddDays(-31).ToString("yyyy-MM-dd");
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) ((TextBox)sender).Text = DateTime.Today.AddDays(31).ToString("yyyy-MM-dd");
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in GridView1.Rows)
            {
                CheckBox cbx = row.FindControl("cbxCheck") as CheckBox;
                if (cbx != null && cbx.Enabled && cbx.Checked)
                {
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[row.RowIndex].Value.ToString();
                    SqlDataSource1.Delete();
                }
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
