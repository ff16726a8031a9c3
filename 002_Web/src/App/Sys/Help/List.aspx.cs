/*
 * Lists help records through SqlDataSource1 in a paged GridView filtered by category, keyword and
 * a date range, and shows the row count. Checked rows can be moved to another category or deleted
 * one record at a time, with each deletion logged. Controls in the grid's pager template change
 * the page size and the page.
 */
using System;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Sys.Help
{
    public class List : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total;
        protected LinkButton lbt_New;
        protected DropDownList ddl_Kind;
        protected ImageButton ibtKind;
        protected Label Label13;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                // Bound only on first load so the chosen category survives postbacks.
                ddl_Kind.DataBind();
            }
        }
        #region "Page_Init"
        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // The range defaults to the whole current year, January 1 to December 31, in the
            // server culture's short date form; setday is called on the client when the box gains
            // focus.
            tb.Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
            tb.Attributes["onFocus"] = "setday(this)";
        }
        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            tb.Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString();
            tb.Attributes["onFocus"] = "setday(this)";
        }
        #endregion
        #region "SqlDataSource1"
        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows here holds the number of rows the select returned.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }
        #endregion

        #region "GridView1"
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dropdown sits four levels below the GridView in its pager template, so this
            // climb depends on that nesting.
            GridView gv = (((sender as DropDownList).Parent).Parent.Parent.Parent) as GridView;
            gv.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ((ddl.Parent.Parent).Parent.Parent) as GridView;
            // One entry per page, with a one-based page number in the text and a zero-based index
            // as the value: with 3 pages the values are 0, 1 and 2.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ListItem li = new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString());
                li.Selected = (i == gv.PageIndex);
                ddl.Items.Add(li);
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = (((sender as DropDownList).Parent).Parent.Parent.Parent) as GridView;
            gv.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }


        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0) //分页栏
            {
                // Forces the pager row to show even for a single page, so the page-size control
                // stays reachable.
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder strBuild = new StringBuilder();
            DropDownList ddl = sender as DropDownList;
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                CheckBox cbxCheck = gvr.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked)
                {
                    // Checked keys build up as "3,8," and the trailing comma is trimmed to "3,8"
                    // for the IN list.
                    strBuild.Append(String.Format("{0},", GridView1.DataKeys[gvr.RowIndex].Value));
                }
            }
            string strIds = strBuild.ToString().TrimEnd(',');
            if (strIds != "")
            {
                Lib.SetField("system_Help", "Kind ='" + ddl.SelectedValue.Replace("'", "''") + "'", "Id IN (" + strIds + ")");
                GridView1.DataBind();
            }
            // Reset to the first item so picking the same category again still raises a change.
            ddl.SelectedIndex = 0;
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int i;
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                CheckBox cbxCheck = gvr.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked)
                {
                    i = gvr.RowIndex;
                    // Each checked row is deleted on its own through the original_Id parameter;
                    // Subject must be among the grid's data keys for the log entry.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[i].Value.ToString();
                    SqlDataSource1.Delete();
                    Lib.MyLog("应用日志", 1, "删除帮助信息“" + GridView1.DataKeys[i].Values["Subject"].ToString() + "”成功", "", Request.UserHostAddress, this.User.Identity.Name);
                }
            }
        }

        #endregion
    }
}
