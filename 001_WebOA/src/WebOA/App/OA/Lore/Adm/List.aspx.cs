/*
 * Code-behind for an administration list page that shows announcement records from a SqlDataSource
 * in a GridView, filtered by a kind drop-down, a keyword box and a date range, with page-index and
 * page-size drop-downs and a checkbox-based batch delete. On the first request, Init handlers fill
 * the hidden publisher field with the signed-in user name and set the date boxes to a window from
 * 31 days before to 31 days after today. Later postbacks leave those values to the posted form.
 * Every select refreshes the total label, and each delete rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Lore.Adm
{
    public partial class List : System.Web.UI.Page
    {
        #region - 事件 -

        #region - 页面加载，初始化 -

        /// <summary>
        /// 加载：首次访问，执行一次。再回发页面，不再执行。
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            // The kind list is bound only on the first request, so on postbacks the user's
            // selection survives instead of being reset by a rebind.
            if (!IsPostBack) ddl_Kind.DataBind();
        }

        /// <summary>
        /// 预呈现
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 卸载
        /// 页面已经销毁，此时 HttpContext.Current 成为 null
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected void Page_UnLoad(object sender, EventArgs e)
        {
        }

        #endregion - 页面加载，初始化 -

        #region - 服务端数据绑定和客户端回调 -

        /// <summary>
        /// SqlDataSource1的选定事件，数据绑定方式为服务端绑定，用来返回查询后记录条数
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows from the select gives the number of matching rows, so the total
            // reflects the current filters after every query.
            lbl_Total.Text = "共找到" + e.AffectedRows + "条公告。";
        }

        #endregion - 数据绑定和客户端回调 -

        #region -控件初始化

        /// <summary>
        /// 页面加载发布者修改要删除的视图状态
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected void Addresser_Init(object sender, EventArgs e)
        {
            HiddenField Addresser = (HiddenField)sender;
            // View state starts disabled so that on postbacks nothing is restored from it, and the
            // value comes from posted form data.
            Addresser.ViewStateMode = ViewStateMode.Disabled;
            if (!Page.IsPostBack)
            {
                Addresser.ViewStateMode = ViewStateMode.Enabled;
                // The identity name is captured once on the first request and then carried by the
                // hidden field.
                Addresser.Value = Page.User.Identity.Name;
            }
        }
        /// <summary>
        /// 页面加载开始日期修改要删除的视图状态
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected void Date1_Init(object sender, EventArgs e)
        {
            TextBox Date1 = (TextBox)sender;
            Date1.ViewStateMode = ViewStateMode.Disabled;
            if (!Page.IsPostBack)
            {
                Date1.ViewStateMode = ViewStateMode.Enabled;
                // With today as day D, the start box shows D minus 31 in yyyy-MM-dd form, such as
                // 2000-01-01 when D is 2000-02-01.
                Date1.Text = DateTime.Today.AddDays(-31).ToString("yyyy-MM-dd");
            }
        }
        /// <summary>
        /// 页面加载截止日期修改要删除的视图状态
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected void Date2_Init(object sender, EventArgs e)
        {

            TextBox Date2 = (TextBox)sender;
            Date2.ViewStateMode = ViewStateMode.Disabled;
            if (!Page.IsPostBack)
            {
                Date2.ViewStateMode = ViewStateMode.Enabled;
                // The end box is set symmetrically to today plus 31 days, giving a default window
                // of about two months.
                Date2.Text = DateTime.Today.AddDays(31).ToString("yyyy-MM-dd");
            }

        }

        #endregion -控件初始化

        #region - 查询 -

        /// <summary>
        /// 分类下拉列表选择改变，文本框也清空
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        protected void CleanKeyword(object sender, EventArgs e)
        {
            // Clearing the keyword stops a keyword typed for the previous kind from also filtering
            // the newly chosen kind.
            tbx_Keyword.Text = "";
        }

        #region - 分页 -

        /// <summary>
        /// gridview数据绑定后判断是否需要关闭分页行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            GridViewRow row = GridView1.BottomPagerRow;
            // BottomPagerRow is null when the grid renders no pager, so the null check must come
            // before the row is hidden for a single page.
            if (row != null && CommonHelper.GetPageCount(GridView1.PageCount) == 1)
                row.Visible = false;
        }

        /// <summary>
        /// 分页初始加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            // The drop-down is filled from the grid's current PageIndex when the control
            // initialises.
            LoadDdlPageIndex(sender as DropDownList, GridView1.PageIndex);
        }

        /// <summary>
        /// 设置页面当前页索引
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid uses the new index on its next bind, which is expected to follow this
            // postback.
            GridView1.PageIndex = CommonHelper.ToInt32((sender as DropDownList).SelectedValue);
        }

       /// <summary>
       /// 设置页面大小
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing PageSize also changes PageCount, so the index list and pager visibility
            // depend on the next bind.
            GridView1.PageSize = CommonHelper.ToInt32((sender as DropDownList).SelectedValue);
        }

        #endregion - 分页 -

        #endregion - 查询 -

        #region -删除

        /// <summary>
        /// 批量删除事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow gr in GridView1.Rows)
            {
                // The checkbox is looked up in the thirteenth cell, index 12, so reordering the
                // grid columns would break this lookup.
                CheckBox CheckBox1 = gr.Cells[12].FindControl("cbxCheck") as CheckBox;
                if (CheckBox1 != null && CheckBox1.Enabled && CheckBox1.Checked)
                {
                    // Each checked and enabled row issues its own Delete call, with its DataKeys
                    // value placed in the original_Id parameter.
                    this.SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[gr.RowIndex].Value.ToString();
                    this.SqlDataSource1.Delete();
                }
            }
            // Rebinding after the loop refreshes the rows and the total label. When no box is
            // checked, it only rebinds.
            GridView1.DataBind();
        }

        #endregion -删除

        #endregion - 事件 -
    }
}
