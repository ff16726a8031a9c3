/*
 * Back-end for a news management list. SqlDataSource1 feeds GridView1, and its SELECT text gets a
 * per-user filter and a descending Id order at Init, before any binding. Pager drop-downs inside
 * the grid's pager row find the grid by walking four Parent levels up, then change its PageSize or
 * PageIndex. Checked rows drive two bulk actions: moving items to another kind through
 * Lib.SetField, and deleting them one at a time through the data source with a log entry for each.
 * These rows are found through each row's cbxCheck box and the grid's DataKeys.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Collections.Generic;

namespace Web.App.Web.News.Adm
{
    public partial class List : System.Web.UI.Page
    {
        // 装载
        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();
            // The kind list is bound only on the first request, so on postbacks its items and the
            // user's selection come back from view state rather than being rebuilt.
            if (!IsPostBack) { ddl_Kind.DataBind(); }
        }

        // 日期使用Js处理
        protected void Date1_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }
        /// <summary>
        /// Together with Date1_Init this makes the two boxes default to the whole current year,
        /// from January 1 to December 31, and both open the client-side setday picker on focus.
        /// </summary>
        protected void Date2_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }

        // 关键字清除
        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        // 用户名
        protected void hdfUser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        // 姓名
        protected void hdfUserText_Init(object sender, EventArgs e)
        {
            // Session["userData"] must hold a Dictionary with a "name" key; if the session entry
            // is missing the cast yields null and the indexer throws.
            Dictionary<string, string> UserInfo = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = UserInfo["name"].ToString();
        }

        // 查询
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // Users in neither admin role see only items they posted themselves, or items whose
            // kind's RuleManage fragment from Lib.MyRule matches them. The markup's SelectCommand
            // must already end in a WHERE condition for this AND to attach, and quotes in the name
            // are doubled so it stays one SQL literal.
            if (!User.IsInRole("WebNewsAdmin") && !User.IsInRole("WebAdmin"))
            {
                // 只允许管理用户进行编辑用户及发布用户管理维护
                SqlDataSource1.SelectCommand += " AND (Web_News.Addresser = '" + User.Identity.Name.Replace("'", "''") + "' OR " + Lib.MyRule("Web_NewsKind.RuleManage", User.Identity.Name, 1) + " )";
            }
            // Appended after the optional filter so ORDER BY ends the statement.
            SqlDataSource1.SelectCommand += " ORDER BY Web_News.Id DESC";
        }

        // 统计
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // The row count reported by the select is shown as the item total.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }

        // DataPager总页数
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The drop-down sits in the pager template four Parent levels below the GridView; if
            // that nesting changes, the as-cast gives null and the next line throws.
            GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gridView.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        // DataPager跳转页
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gridView = ddl.Parent.Parent.Parent.Parent as GridView;
            // One item per page: the value is the zero-based index and the text shows the
            // one-based page of the total, e.g. PageCount 3 gives values 0, 1, 2 shown as pages 1
            // to 3 of 3.
            for (int i = 0; i < gridView.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gridView.PageCount + "页", i.ToString()));
            }
            // Preselects the grid's current page so the list matches what is shown.
            ddl.SelectedValue = gridView.PageIndex.ToString();
        }

        // DataPager跳转页
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gridView.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        // 数据绑定完事
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // The pager row is forced visible whenever rows exist, so the page-size and jump
            // drop-downs stay reachable even when everything fits on one page.
            if (GridView1.Rows.Count > 0) { GridView1.BottomPagerRow.Visible = true; } // 页脚
        }

        // 移动类型选定
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            StringBuilder multiselect = new StringBuilder();
            DropDownList ddlSelect = sender as DropDownList;
            // Builds a comma-separated key list of checked rows, e.g. keys 5 and 9 give "5,9"
            // after the trailing comma is trimmed.
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                CheckBox cbxValue = (CheckBox)gvr.FindControl("cbxCheck");
                if (cbxValue.Checked) 
                {
                    multiselect.Append(string.Format("{0},", GridView1.DataKeys[gvr.RowIndex].Value)); // 选当前行
                }
            }
            string ms = multiselect.ToString().TrimEnd(',');
            // Runs only when something is checked, so an empty IN () never reaches the database.
            // The target kind's quotes are doubled, and the grid is rebound to show the moved
            // items.
            if (ms != "") { Lib.SetField("Web_News", "Kind ='" + ddlSelect.SelectedValue.Replace("'", "''") + "'", "Id IN (" + ms + ")"); GridView1.DataBind(); }            
            // Resetting to the first item lets a later choice of the same kind fire
            // SelectedIndexChanged again.
            ddlSelect.SelectedIndex = 0;
        }

        // 全部删除
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int nIndex;
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                CheckBox cbxValue = (CheckBox)gvr.FindControl("cbxCheck");
                if (cbxValue.Checked) 
                {
                    nIndex = gvr.RowIndex;
                    // Each checked row's key goes into original_Id and Delete runs once per row,
                    // so n checked rows cost n separate deletes.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[nIndex].Value.ToString();
                    SqlDataSource1.Delete();                    
                    // Subject is read from DataKeys Values, so the grid's DataKeyNames must
                    // include Subject as well as Id; the grid rows in memory still hold it after
                    // the delete.
                    Lib.MyLog("应用日志", 1, "删除信息“" + ((IDictionary)GridView1.DataKeys[nIndex].Values)["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }
    }
}
