using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace WebOA.UI
{
    /// <summary>Base of the OA list pages: the pager handlers their GridView1's PagerTemplate wires, and the search bar's.</summary>
    public class GridPage : System.Web.UI.Page
    {
        /// <summary>Days from today that the search's dates (Date1, Date2) start at.</summary>
        protected int Date1Days = -31, Date2Days = 31;

        protected void Date1_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) ((TextBox)sender).Text = DateTime.Today.AddDays(Date1Days).ToString("yyyy-MM-dd");
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) ((TextBox)sender).Text = DateTime.Today.AddDays(Date2Days).ToString("yyyy-MM-dd");
        }

        protected void UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
            PreLoad += delegate { ((HiddenField)sender).Value = User.Identity.Name; };
        }

        protected virtual void Addresser_Init(object sender, EventArgs e)
        {
            UserName_Init(sender, e);
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        // The pager (page size and page lists) shows on one page too.
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            GridView grid = (GridView)sender;
            if (grid.BottomPagerRow != null) grid.BottomPagerRow.Visible = true;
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

        /// <summary>The Ids (first data key) of the rows whose cbxCheck is ticked; with enabledOnly, of those it enables only.</summary>
        protected static List<string> Checked(GridView grid, bool enabledOnly = false)
        {
            var ids = new List<string>();
            foreach (GridViewRow row in grid.Rows)
            {
                CheckBox cbx = row.FindControl("cbxCheck") as CheckBox;
                if (cbx != null && (cbx.Enabled || !enabledOnly) && cbx.Checked) ids.Add(grid.DataKeys[row.RowIndex].Value.ToString());
            }
            return ids;
        }

        /// <summary>Deletes the checked rows (by original_Id), then binds the grid again.</summary>
        protected static void DeleteChecked(GridView grid, SqlDataSource source, bool enabledOnly = false)
        {
            foreach (string id in Checked(grid, enabledOnly))
            {
                source.DeleteParameters["original_Id"].DefaultValue = id;
                source.Delete();
            }
            grid.DataBind();
        }
    }
}
