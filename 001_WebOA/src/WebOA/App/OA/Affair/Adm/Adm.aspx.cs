/*
 * Lists the logged-in user's workflow affairs through SqlDataSource1 and GridView1, and handles
 * paging, row edits and bulk deletion for that grid. At Init, Date1 and Date2 get a default range
 * and Addresser gets the user name. Load sets Addresser again, so these controls always supply the
 * query parameters. The pager drop-downs change GridView1's page size and index.
 * lbtDeleteAll_Click deletes the checked rows directly and then rebinds the grid. lbl_Total shows
 * record counts, and lbl_SysMsg shows the result of each operation.
 */
using System;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Data.SqlClient;
using System.Text;
using Web;

namespace WebOA.App.OA.Affair.Adm
{
    public partial class Adm : System.Web.UI.Page
    {
        #region 按钮及事件
        private int recordCount;
        /// <summary>
        /// Fires after the select runs and receives the row count the select returned.
        /// </summary>
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            recordCount = e.AffectedRows;
            lbl_Total.Text = string.Format("----------- 找到{0}条记录", e.AffectedRows);
        }

        /// <summary>
        /// Title and Subject are removed from NewValues so they are not passed as update
        /// parameters. When Team is "普通", Team is also removed from OldValues, so no original_Team
        /// value is sent. A missing Team entry would make ToString throw.
        /// </summary>
        protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            e.NewValues.Remove("Title");
            e.NewValues.Remove("Subject");
            String Team = e.OldValues["Team"].ToString();
            if (Team == "普通")
            {
                e.OldValues.Remove("Team");
            }
        }

        protected void GridView1_RowUpdated(object sender, GridViewUpdatedEventArgs e)
        {
            // Runs whether or not the update succeeded; a null e.Exception means the update
            // succeeded.
            Web.Lib.FinalPage();
            lbl_SysMsg.Text = e.Exception == null ? "修改操作成功" : "操作失败,原因是:" + e.Exception.Message;
            e.ExceptionHandled = true;
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            lbl_Total.Text = string.Format("----------- 共有{0}条记录", recordCount);
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            //设置当前用户
            Addresser.Value = User.Identity.Name;
        }

        /// <summary>
        /// Posted form data is loaded between Init and Load and can overwrite the value set in
        /// Addresser_Init. Resetting it here restores the user name before the select parameters
        /// are read.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //回发后仍以当前登录用户作为查询条件
            Addresser.Value = User.Identity.Name;
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            // AddMonths keeps the day of the month when it can and clamps to the month's last day
            // otherwise; for example, 31 March becomes 28 or 29 February. Because this runs at
            // Init, a date the user typed is posted back and replaces the default.
            Date1.Text = String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:d}", DateTime.Today.AddMonths(-1));
        }
        protected void Date2_Init(object sender, EventArgs e)
        {
            Date2.Text = String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0:d}", DateTime.Today);
        }

        /// <summary>
        /// 改变页大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected value is one of the pager list values: 10, 20, 50 or 100.
            GridView1.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        /// <summary>
        /// 跳转页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // PageIndex is zero-based, so each item's value has to be the zero-based page number.
            GridView1.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        /// <summary>
        /// 请选择页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            Web.Lib.FinalPage();
        }

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            // Builds one batch of DELETE statements from the rows on the current page only. If
            // rows with keys 12 and 15 are checked, the batch is "DELETE FROM WebOA_Affair WHERE
            // Id = 12;DELETE FROM WebOA_Affair WHERE Id = 15;".
            StringBuilder str = new StringBuilder();
            foreach (GridViewRow row in GridView1.Rows)
            {
                CheckBox cbx = (CheckBox)row.FindControl("cbxCheck");
                // A checkbox is Enabled only for the row's creator or for users in the
                // OaAffairAdmin or OaAdmin roles. Checked rows that are not enabled are skipped.
                if (cbx != null && cbx.Enabled && cbx.Checked)
                {
                    // The Id comes from the grid's DataKeys for the row, not from posted text.
                    str.AppendFormat("DELETE FROM WebOA_Affair WHERE Id = {0};", Convert.ToInt64(GridView1.DataKeys[row.RowIndex].Value));
                }
            }

            // If no row was selected, nothing is executed and no message is set.
            if (str.Length > 0)
            {
                OACommon.CommonFun.ExecuteSql(Lib.ConnWebOA, str.ToString(), false);
                // Rebinding reruns the select, so deleted rows disappear and the count label is
                // refreshed.
                GridView1.DataBind();
                Web.Lib.FinalPage();
                lbl_SysMsg.Text = "删除成功";
            }
        }
        #endregion

        #region 系统生成的代码,请勿改动
        /// <summary>
        /// Addresser 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.HiddenField Addresser;

        /// <summary>
        /// SqlDataSource1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        /// <summary>
        /// GridView1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView GridView1;

        /// <summary>
        /// form1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// lbl_Total 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbl_Total;

        /// <summary>
        /// Date1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox Date1;

        /// <summary>
        /// Date2 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox Date2;

        /// <summary>
        /// ddl_Kind 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList ddl_Kind;

        /// <summary>
        /// Label13 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label Label13;

        /// <summary>
        /// tbx_Keyword 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox tbx_Keyword;

        /// <summary>
        /// btnSearch 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btnSearch;

        /// <summary>
        /// lbl_SysMsg 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lbl_SysMsg;
        #endregion
    }
}
