/*
 * Code-behind for the Sys admin list page, where a SqlDataSource feeds a GridView of Web_Sys
 * records. The handlers fill the kind filter and show the row count from the data source's
 * Selected event. They also drive a custom pager, whose dropdowns sit inside the GridView pager
 * row. The page supports bulk moving of checked rows to another kind, and bulk deletion through
 * the data source's Delete command with a log entry per row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
/// <summary>
/// 系统信息
/// </summary>
namespace Web.App.Web.Sys.Adm
{
    /// <summary>
    /// The controls are declared here rather than in a designer file. Their names must match the
    /// markup IDs.
    /// </summary>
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

        protected void Page_Load(object sender, EventArgs e)
        {
            // Focus goes to the keyword box on every request, including postbacks.
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                // The kind list is bound only on the first request and is restored from view state
                // on postbacks.
                ddl_Kind.DataBind();
            }
        }
        /// <summary>
        /// 今年第一天
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Date1_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }
        /// <summary>
        /// 今年最后一天
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Date2_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }
        /// <summary>
        /// 清除查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void CleanKeyword(object sender, EventArgs e)
        {
            // Only the text box is cleared. The grid is reloaded by whatever postback triggers
            // this handler.
            tbx_Keyword.Text = "";
        }

        /// <summary>
        /// 显示总条数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows from the select reports the number of rows returned, which becomes the
            // total shown above the grid.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }

        /// <summary>
        /// ddlPageSize
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dropdown sits four Parent levels below the GridView in the pager template. A
            // change in that nesting makes the cast yield null.
            GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            // The new size applies to the next data binding of the grid.
            gridView.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        /// <summary>
        /// ddlPageIndex INIT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = sender as DropDownList;
            GridView gridView = ddlPageIndex.Parent.Parent.Parent.Parent as GridView;
            // This adds one entry per page, labelled one-based and valued zero-based. For example,
            // with 3 pages the values are 0, 1 and 2, and the labels run from 第1页/共3页 to 第3页/共3页.
            for (int i = 0; i < gridView.PageCount; i++)
            {
                ddlPageIndex.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gridView.PageCount + "页", i.ToString()));
            }
            // This selects the entry for the page currently shown.
            ddlPageIndex.SelectedValue = gridView.PageIndex.ToString();
        }

        /// <summary>
        /// ddlPageIndex 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            // The item value is already the zero-based PageIndex.
            gridView.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }


        /// <summary>
        /// 绑定完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // This forces the bottom pager visible whenever rows exist. GridView hides its pager
            // when there is only one page.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        

        /// <summary>
        /// 批量移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            DropDownList ddlMove = sender as DropDownList;
            // This collects the first data key of every checked row into a comma-separated list,
            // for example "12,15,".
            foreach (GridViewRow Row in GridView1.Rows)
            {
                if (((CheckBox)Row.FindControl("cbxCheck")).Checked)
                {
                    strBuilder.Append(string.Format("{0},", GridView1.DataKeys[Row.RowIndex].Value));
                }
            }
            // Trimming removes the trailing comma. With no rows checked the list is empty and no
            // update is run.
            string id = strBuilder.ToString().TrimEnd(',');
            if (id != "")
            {
                // Single quotes in the chosen kind are doubled before it is placed in the SET
                // clause.
                Lib.SetField("Web_Sys", "Kind ='" + ddlMove.SelectedValue.Replace("'", "''") + "'", "Id IN (" + id + ")");
            }
            // Resetting to the first item lets the same target be picked again to fire another
            // change.
            ddlMove.SelectedIndex = 0;
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int index;
            // Each checked row is deleted separately through the data source's Delete command.
            foreach (GridViewRow Row in GridView1.Rows)
            {
                if (((CheckBox)Row.FindControl("cbxCheck")).Checked)
                {
                    index = Row.RowIndex;
                    // The row's key becomes the original_Id delete parameter before each Delete
                    // call.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[index].Value.ToString();
                    SqlDataSource1.Delete();
                    // Logging reads "Subject" from the row's DataKeys, so that column must be
                    // among the grid's DataKeyNames.
                    Lib.MyLog("应用日志", 1, "删除信息“" + GridView1.DataKeys[index].Values["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

    }
}
