/*
 * Lists archive records in GridView1, which SqlDataSource1 fills. Before each select, users
 * outside the WebArchiveAdmin and WebAdmin roles get their query narrowed, and the rows are
 * ordered newest first. Dropdowns in the grid's pager change the page size and page index by
 * walking up the control tree to the grid. Rows ticked with the cbxCheck box can be moved to
 * another kind with one bulk update, or deleted one at a time through the data source's delete
 * command, with a log entry for each.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Collections.Generic;

namespace Web.App.Web.Archive.Adm
{
    public class List : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total;
        protected DropDownList ddl_Kind;
        protected CheckBoxList cbl_Limit;
        protected Label Label13;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HiddenField hdfUser;
        protected HiddenField hdfUserText;

        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();
            if (!IsPostBack) { ddl_Kind.DataBind(); }
        }

        #region 页面HTML控件事件
        /// <summary>
        /// Defaults the start date to 1 January of the current year, shown in the culture's short
        /// date format; the onFocus handler opens the client-side setday picker.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }

        /// <summary>
        /// Defaults the end date to 31 December of the current year, so the two date boxes together
        /// cover the whole year.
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
            // Expects Session["userData"] to hold a Dictionary with a "name" key; a missing
            // session entry or key throws here.
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }
        #endregion

        #region dataSource事件

        /// <summary>
        /// Init runs before any select, so both clauses are in place for every query this request.
        /// The base select command must accept an appended "AND ..." clause. A non-admin sees rows
        /// they sent themselves plus rows whose kind's RuleManage matches them.
        /// </summary>
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            //非管理员仅能看自己的信息
            if (!User.IsInRole("WebArchiveAdmin") && !User.IsInRole("WebAdmin"))
            { SqlDataSource1.SelectCommand += " AND (Web_Archive.Addresser = '" + User.Identity.Name.Replace("'", "''") + "' OR " + Lib.MyRule("Web_ArchiveKind.RuleManage", User.Identity.Name, 1) + " )"; }
            // Appended after the filter so it stays the last clause; the highest Id is listed
            // first.
            SqlDataSource1.SelectCommand += " ORDER BY Web_Archive.Id DESC";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // For a select, AffectedRows is the number of rows returned, so this label shows the
            // total across all pages.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }
        #endregion

        #region GridView数据绑定及事件
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Assumes the dropdown sits exactly four levels below the grid in the pager template;
            // if the nesting changes, the cast yields null and the next line throws.
            GridView myGridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;//取得所在的GridView
            myGridView.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = sender as DropDownList;
            GridView myGridView = ddlPageIndex.Parent.Parent.Parent.Parent as GridView;
            // Adds one item per page: the value is zero-based and the text one-based. For example,
            // PageCount 3 gives values 0, 1 and 2, shown as page 1 to 3 of 3.
            for (int i = 0; i < myGridView.PageCount; i++)
            { ddlPageIndex.Items.Add(new ListItem("第" + (i + 1) + "页/共" + myGridView.PageCount.ToString() + "页", i.ToString())); }
            ddlPageIndex.SelectedValue = myGridView.PageIndex.ToString();
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView myGridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;//取得所在的GridView
            myGridView.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // GridView hides its pager when there is only one page, so it is forced visible to
            // keep the pager dropdowns usable whenever any row is shown.
            if (GridView1.Rows.Count > 0)
            { GridView1.BottomPagerRow.Visible = true; }
        }

        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            DropDownList ddlMove = sender as DropDownList;
            // Only rows on the current page are scanned. Each checked row adds its data key and a
            // trailing comma, so keys 5 and 9 give "5,9," and then "5,9" after the trim.
            foreach (GridViewRow myGridViewRow in GridView1.Rows)
            {
                CheckBox cbx = myGridViewRow.FindControl("cbxCheck") as CheckBox;
                if (cbx.Checked) { sb.Append(string.Format("{0},", GridView1.DataKeys[myGridViewRow.RowIndex].Value)); }
            }
            string ids = sb.ToString().TrimEnd(',');
            // An empty list means nothing was checked, so no update runs.
            if (ids != "")
            {
                // Sets Kind to the chosen value for all listed Ids in one statement; quotes in the
                // value are doubled.
                Lib.SetField("Web_Archive", "Kind ='" + ddlMove.SelectedValue.Replace("'", "''") + "'", "Id IN (" + ids + ")");
                GridView1.DataBind();
            }
            // Resets the dropdown to its first item so that picking the same target again still
            // raises a change.
            ddlMove.SelectedIndex = 0;
        }

        /// <summary>
        /// Deletes each checked row separately by setting original_Id and calling Delete. The log
        /// line reads the "Subject" data key, so the grid's DataKeyNames must include Subject.
        /// </summary>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int i;
            foreach (GridViewRow myGridViewRow in GridView1.Rows)
            {
                CheckBox cbx = myGridViewRow.FindControl("cbxCheck") as CheckBox;
                if (cbx.Checked)
                {
                    i = myGridViewRow.RowIndex;
                    
                    //删除数据
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[i].Value.ToString();
                    SqlDataSource1.Delete();
                    //记录日志
                    Lib.MyLog("应用日志", 1, "删除信息“" + GridView1.DataKeys[i].Values["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }
        #endregion

    }
}
