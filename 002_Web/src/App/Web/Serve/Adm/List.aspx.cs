/*
 * Code-behind for an admin list page that shows Web_Serve records in GridView1 through
 * SqlDataSource1. The page has keyword and date-range filter boxes, a kind dropdown, a pager made
 * of dropdowns, and bulk actions on checked rows. SqlDataSource1_Init narrows and orders the
 * select command before the grid binds. The pager handlers find the grid by walking four parent
 * levels up from their dropdown. Bulk move and bulk delete both read DataKeys of checked rows, so
 * they only act on the rows of the page currently shown.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Text;

namespace Web.App.Web.Serve.Adm
{
    public partial class List : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();
            // Binding only on first load keeps the user's kind selection across postbacks, since
            // rebinding would repopulate the items.
            if (!IsPostBack) { ddl_Kind.DataBind(); }
        }

        /// <summary>
        /// Builds the string "Y-1-1" for the current year Y, parses it, and writes it in the
        /// server's short date format as the default start date; focus calls the client-side setday
        /// function.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString()+"-1-1").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }

        /// <summary>
        /// Same as Date1_Init, but the default end date is December 31 of the current year.
        /// </summary>
        protected void Date2_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        protected void hdfUser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void hdfUserText_Init(object sender, EventArgs e)
        {
            Dictionary<string,string> userData = (Dictionary<string,string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // Users with neither admin role only see rows they addressed or rows whose kind passes
            // the SQL condition returned by Lib.MyRule. The clause begins with AND, so the
            // configured select command must already end in a WHERE condition.
            if (!User.IsInRole("WebServeAdmin") && !User.IsInRole("WebAdmin"))
            { SqlDataSource1.SelectCommand += " AND (Web_Serve.Addresser = '" + User.Identity.Name.Replace("'", "''") + "' OR " + Lib.MyRule("Web_ServeKind.RuleManage", User.Identity.Name, 1) + " )"; }
            // Appended after any role filter so ORDER BY stays last in the statement, with newest
            // Ids first.
            SqlDataSource1.SelectCommand += " ORDER BY Web_Serve.Id DESC";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows is the number of rows the select returned, shown as the total count.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dropdown sits four parent levels below the GridView inside the pager template;
            // if that nesting changes, the as-cast yields null.
            GridView gridView = (((DropDownList)sender).Parent.Parent.Parent.Parent as GridView);
            gridView.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList list = sender as DropDownList;
            GridView gridView = (list.Parent.Parent.Parent.Parent as GridView);

            // Adds one entry per page, with the one-based page number and total as text and the
            // zero-based index as value; PageCount 3 gives values 0, 1 and 2.
            for (int i = 0; i < gridView.PageCount; i++)
            {
                list.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gridView.PageCount + "页", i.ToString()));
            }
            list.SelectedValue = gridView.PageIndex.ToString();
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gridView = (((DropDownList)sender).Parent.Parent.Parent.Parent as GridView);
            gridView.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Keeps the pager row visible whenever there are rows, including a single page, so the
            // pager dropdowns stay reachable.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            DropDownList ddl = sender as DropDownList;
            // Collects keys of checked rows as "k," pieces; keys 5 and 9 give "5,9" after the
            // trailing comma is trimmed.
            foreach (GridViewRow row in GridView1.Rows)
            {
                if ((row.FindControl("cbxCheck") as CheckBox).Checked)
                { sb.Append(string.Format("{0},", GridView1.DataKeys[row.RowIndex].Value)); }
            }
            string wArr = sb.ToString().TrimEnd(',');
            // Nothing is written when no row is checked; otherwise every collected Id gets the
            // selected Kind.
            if (wArr != "") { Lib.SetField("Web_Serve", "Kind ='" + ddl.SelectedValue.Replace("'", "''") + "'", "Id IN (" + wArr + ")"); }
            // Resetting to the first item lets picking the same kind again raise
            // SelectedIndexChanged.
            ddl.SelectedIndex = 0;
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int Index;
            foreach (GridViewRow row in GridView1.Rows)
            {
                // Each checked row is deleted on its own by feeding its key to original_Id, then
                // logged with its Subject, which must be among the grid's data keys.
                if ((row.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    Index = row.RowIndex;
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[Index].Value.ToString();
                    SqlDataSource1.Delete();
                    Lib.MyLog("应用日志", 1, "删除信息“" + GridView1.DataKeys[Index].Values["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }
    }
}
