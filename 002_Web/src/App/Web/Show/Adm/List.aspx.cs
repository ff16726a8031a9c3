/*
 * Lists Web_Show records for administration in GridView1 through SqlDataSource1. Before any query
 * runs, the select command is narrowed for users without an admin role: they see only records they
 * posted or records in kinds whose manage rule includes them. The results are always ordered
 * newest Id first. Dropdowns inside the grid's pager row change the page size and page number.
 * Checked rows can be moved to another kind or deleted in one action.
 */
using System;
using System.Web.UI.WebControls;

namespace Web.App.Web.Show.Adm
{

    public partial class List : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Focus is set on every request, so the keyword box keeps the cursor after each search
            // postback.
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                ddl_Kind.DataBind();
            }
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            // Sets the start of the default range to 1 January of the current year, formatted in
            // the server culture's short date format.
            tbx.Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
            // Clicking into the box calls the client-side setday picker.
            tbx.Attributes["onFocus"] = "setday(this)";
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            // Sets the end of the default range to 31 December of the current year.
            tbx.Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString();
            tbx.Attributes["onFocus"] = "setday(this)";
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
            // Relies on a "userData" dictionary with a "name" entry being present in session.
            System.Collections.Generic.Dictionary<string, string> userData = (System.Collections.Generic.Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }

        /// <summary>
        /// Runs before the grid's first select. The role filter must be appended before ORDER BY,
        /// because ORDER BY has to come last in the SQL.
        /// </summary>
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            //与用户所在组织分类管理相关的信息
            if (!User.IsInRole("WebShowAdmin") && !User.IsInRole("WebAdmin"))
            {
                // Users without either role see rows they posted, or rows whose kind's RuleManage
                // passes the condition that Lib.MyRule builds for them.
                SqlDataSource1.SelectCommand += " AND (Web_Show.Addresser = '" + User.Identity.Name.Replace("'", "''") + "' OR " + Lib.MyRule("Web_ShowKind.RuleManage", User.Identity.Name, 1) + " )";
            }

            SqlDataSource1.SelectCommand += " ORDER BY Web_Show.Id DESC";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // Shows the number of rows the select returned.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dropdown is expected to sit exactly four parents below the GridView in its pager
            // template; any other nesting makes the lookup fail.
            GridView gridview = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gridview.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView;
            // Adds one item per page, with a one-based label and a zero-based value. For example,
            // 3 pages give values 0, 1 and 2.
            for (int i = 0; i < gv.PageCount; i++)
                ddl.Items.Add(new ListItem("第" + ((int)(i + 1)).ToString() + "页/共" + gv.PageCount.ToString() + "页", i.ToString()));
            ddl.SelectedValue = gv.PageIndex.ToString();
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gridview = (GridView)((DropDownList)sender).Parent.Parent.Parent.Parent;
            gridview.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Shows the bottom pager row even when there is only one page, so the page-size and
            // page-number dropdowns stay available.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            //移动当前选择的记录
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            DropDownList ddl = sender as DropDownList;
            foreach (GridViewRow row in GridView1.Rows)
            {
                if (((CheckBox)row.FindControl("cbxCheck")).Checked)
                {
                    // Collects the key of each checked row; for example, checked Ids 12 and 15
                    // give "12,15," and the trim below removes the final comma.
                    sb.Append(string.Format("{0},", GridView1.DataKeys[row.RowIndex].Value));
                }
            }

            string cbxID = sb.ToString().TrimEnd(',');
            if (!cbxID.Equals(""))
            {
                // Moves every checked record to the kind picked in the dropdown, then rebinds so
                // the list shows the change.
                Lib.SetField("Web_Show", "Kind ='" + ddl.SelectedValue.Replace("'", "''") + "'", "Id IN (" + cbxID + ")");
                GridView1.DataBind();
            }

            // Resets the dropdown to its first item, so picking the same kind again still raises a
            // change event.
            ddl.SelectedIndex = 0;
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int rowIndex;
            foreach (GridViewRow row in GridView1.Rows)
            {
                if (((CheckBox)row.FindControl("cbxCheck")).Checked)
                {
                    rowIndex = row.RowIndex;
                    // Rows are deleted one at a time, each using its own key as original_Id.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[rowIndex].Value.ToString();
                    SqlDataSource1.Delete();
                    // The Subject comes from the row's DataKeys values, so Subject must be among
                    // the grid's DataKeyNames.
                    Lib.MyLog("应用日志", 1, "删除信息“" + ((System.Collections.IDictionary)GridView1.DataKeys[rowIndex].Values)["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

    }
}
