using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Lore
{
    /// <summary>
    /// Knowledge items of a kind (List.aspx?Kind=): the list of the items the user may read, and the item chosen
    /// (id=, page= keep the list's page), whose view is counted.
    /// </summary>
    public partial class List : System.Web.UI.Page
    {
        protected SqlDataSource SqlDataSource1, SqlDataSource2;
        protected GridView GridView1;
        protected FormView FormView1;
        protected HiddenField _Id;
        protected HtmlForm form1;

        /// <summary>SQL condition on WebOA_Lore joined to WebOA_LoreKind: the user reads the kind (RuleRead), sent the item or manages the kind.</summary>
        internal static string ReadRule(string user)
        {
            return "(" + Web.Lib.MyRule("WebOA_LoreKind.RuleRead", user, 1) + " OR WebOA_Lore.Addresser = '" + user.Replace("'", "''") + "' OR " + Web.Lib.MyRule("WebOA_LoreKind.RuleManage", user, 0) + ")";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                _Id.Value = Request.QueryString["id"];
                int page;
                if (int.TryParse(Request.QueryString["page"], out page)) GridView1.PageIndex = page;
            }
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            ((SqlDataSource)sender).SelectCommand += " AND " + ReadRule(User.Identity.Name) + " ORDER BY WebOA_Lore.Id DESC";
        }

        protected void SqlDataSource2_Init(object sender, EventArgs e)
        {
            ((SqlDataSource)sender).SelectCommand += " AND " + ReadRule(User.Identity.Name);
        }

        private bool counted;

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            DataRowView row = (DataRowView)FormView1.DataItem;
            if (row == null) return;
            if (!IsPostBack && !counted)
            {
                counted = true; // the update makes the FormView bind again
                SqlDataSource2.UpdateParameters["ViewTime"].DefaultValue = DateTime.Now.ToString();
                SqlDataSource2.Update();
            }
            ClientScript.RegisterStartupScript(GetType(), "files", News.View.FilesScript(row.Row, "File.ashx"), true);
        }

        // The item shown is the list's current row.
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow && Convert.ToString(DataBinder.Eval(e.Row.DataItem, "Id")) == _Id.Value) e.Row.Font.Bold = true;
        }

        // The pager (page size and page lists) shows on one page too.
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
