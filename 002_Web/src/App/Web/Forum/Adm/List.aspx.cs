/*
 * Code-behind for an admin list of forum posts, shown in a paged GridView fed by SqlDataSource1,
 * with a category dropdown, a keyword box and date filters bounded by the current year. The pager
 * is a template whose dropdowns find their grid by walking up the control tree and then set its
 * page size or page index directly. Checked rows can be moved to another category in one update,
 * or deleted one by one through the data source, with each deletion written to the log.
 */
namespace Web.App.Web.Forum.Adm {
    using System;
    using System.Data;
    using System.Web;
    using System.Text;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    public class List : System.Web.UI.Page {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total;
        protected DropDownList ddl_Kind;
        protected CheckBoxList cbl_Limit;
        protected Label Label13;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;

        protected void Page_Load(object sender, EventArgs e) {
            // Runs on every request, postbacks included, so the keyword box always regains focus.
            tbx_Keyword.Focus();
            if (!IsPostBack) {
                ddl_Kind.DataBind();
            }
        }
        //加载创建年-月-日
        protected void Date1_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = (Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1")).ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }
        /// <summary>
        /// Defaults the end date to 31 December of the current year, pairing with the 1 January
        /// start date; focusing the box calls the client-side setday picker.
        /// </summary>
        protected void Date2_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = (Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31")).ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }
        protected void CleanKeyword(object sender, EventArgs e) {
            tbx_Keyword.Text = "";
        }
        //页脚数据总统计
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e) {
            // AffectedRows holds the number of rows the select returned, shown here as the total.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }
        //菜单选择切换
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e) {
            // The dropdown sits inside the pager template, four parents below the GridView.
            GridView gv = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        //创建下拉菜单
        protected void ddlPageIndex_Init(object sender, EventArgs e) {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView;
            // Adds one item per page, with a zero-based value and one-based text: with PageCount 3
            // the values are 0, 1 and 2, and the first text reads 第1页/共3页.
            for (int i = 0; i < gv.PageCount; i++) {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
            ddl.SelectedValue = gv.PageIndex.ToString();
        }
        //菜单选择切换
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e) {
            GridView gv = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        //数据绑定后，让页脚行显示
        protected void GridView1_DataBound(object sender, EventArgs e) {
            if (GridView1.Rows.Count > 0) {
                // Forces the bottom pager row visible whenever rows exist, so the page-size and
                // page dropdowns are shown even when the grid would hide its pager.
                GridView1.BottomPagerRow.Visible = true;
            }
        }
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e) {
            //sender为存储发生事件的对象信息
            StringBuilder sbId = new StringBuilder();
            DropDownList ddlMove = sender as DropDownList;
            foreach (GridViewRow gvr in GridView1.Rows) {
                CheckBox cbxCheck = gvr.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked) {
                    // Collects the data key of each checked row as a comma-terminated list such as
                    // 3,7, which is trimmed to 3,7 below.
                    sbId.Append(string.Format("{0},", GridView1.DataKeys[gvr.RowIndex].Value));
                }
            }
            string id = sbId.ToString().TrimEnd(',');
            if (id != "") {
                // Moves every checked post to the chosen category in one update, then rebinds so
                // the grid shows the change.
                Lib.SetField("Web_Forum", "Kind ='" + ddlMove.SelectedValue.Replace("'", "''") + "'", "Id IN (" + id + ")");
                GridView1.DataBind();
            }
            // Resetting to the first item lets the same category be chosen again and fire this
            // event.
            ddlMove.SelectedIndex = 0;
        }
        protected void lbtDeleteAll_Click(object sender, EventArgs e) {
            int i;
            foreach (GridViewRow gvr in GridView1.Rows) {
                CheckBox cbxCheck = gvr.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked) {
                    i = gvr.RowIndex;
                    // Each checked row is deleted by its own call with original_Id set to that
                    // row's key; the log reads Subject from the data keys, so it must be among the
                    // grid's key names.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[i].Value.ToString();
                    SqlDataSource1.Delete();
                    //写删除日志
                    Lib.MyLog("应用日志", 1, "删除信息“" + GridView1.DataKeys[i].Values["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }
    }

}
