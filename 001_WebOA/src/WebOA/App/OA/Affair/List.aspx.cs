using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Affair
{
    /// <summary>
    /// My affairs (List.aspx): the affairs the user started (not the circulars, Team 9999), by date, flow and
    /// keyword; the rows the grid enables (still at the flow's own step) deleted in a batch.
    /// </summary>
    public class List : System.Web.UI.Page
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

        protected void Addresser_Init(object sender, EventArgs e)
        {
            Addresser.Value = User.Identity.Name;
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) Date1.Text = DateTime.Today.AddDays(-31).ToString("yyyy-MM-dd");
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) Date2.Text = DateTime.Today.AddDays(31).ToString("yyyy-MM-dd");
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
