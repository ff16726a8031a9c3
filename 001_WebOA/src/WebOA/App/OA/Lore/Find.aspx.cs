/*
 * Searches knowledge items the current user may read. At Init the markup's query is narrowed by
 * List.ReadRule and ordered newest Id first, the kinds list is bound on first load, and each
 * successful select writes its row count into lbl_Total.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Lore
{
    /// <summary>
    /// Knowledge search (Find.aspx) over the items the user may read: by date, kind and keyword (subject,
    /// attachment name, sender).
    /// </summary>
    public partial class Find : WebOA.UI.GridPage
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

        /// <summary>
        /// Appended before any select runs, so every search keeps the read rule; the markup's
        /// SelectCommand has to end where an " AND " condition can follow.
        /// </summary>
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            ((SqlDataSource)sender).SelectCommand += " AND " + List.ReadRule(User.Identity.Name) + " ORDER BY WebOA_Lore.Id DESC";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // A failed select leaves the previous total in place.
            if (e.Exception == null) lbl_Total.Text = "共找到" + e.AffectedRows + "条信息。";
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }
    }
}
