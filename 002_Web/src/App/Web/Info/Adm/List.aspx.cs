/*
 * Code-behind for an admin list of Web_Info records shown in GridView1 through SqlDataSource1.
 * Init handlers fill in defaults: a current-year date range, the user's login and display name in
 * hidden fields, and a select command narrowed by role. Dropdowns in the pager template change
 * page size and page index. Two bulk actions act on rows whose cbxCheck box is ticked: moving them
 * to another kind, and deleting them with a log entry.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

namespace Web.App.Web.Info.Adm {
    public partial class List : System.Web.UI.Page {
        protected void Page_Load(object sender, EventArgs e) {
            tbx_Keyword.Focus();

            // Binding only on the first request keeps the chosen kind across postbacks, as the
            // items come back from view state.
            if (!IsPostBack) {
                ddl_Kind.DataBind();
            }
        }

        /// <summary>
        /// Defaults the start date to January 1 of the current year in the server culture's short
        /// date pattern, and runs setday(this) when the box gets focus.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e) {
            (sender as TextBox).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString(); // 设置默认时间
            (sender as TextBox).Attributes["onFocus"] = "setday(this)";
        }
        protected void Date2_Init(object sender, EventArgs e) {
            (sender as TextBox).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString(); // 设置默认时间
            (sender as TextBox).Attributes["onFocus"] = "setday(this)";
        }

        protected void CleanKeyword(object sender, EventArgs e) {
            tbx_Keyword.Text = "";
        }

        protected void hdfUser_Init(object sender, EventArgs e) {
            (sender as HiddenField).Value = User.Identity.Name;
        }

        protected void hdfUserText_Init(object sender, EventArgs e) {
            // The display name comes from the session's userData dictionary; a missing entry or
            // name key throws here.
            Dictionary<string, string> dic = (Dictionary<string, string>)Session["userData"];
            (sender as HiddenField).Value = dic["name"].ToString();
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e) {
            // Users in neither role see only rows they addressed or rows matched by the condition
            // Lib.MyRule builds from Web_InfoKind.RuleManage and their name; the appended AND
            // requires the base SelectCommand to end in a WHERE clause, and ORDER BY must be
            // appended after it.
            if (!User.IsInRole("WebInfoAdmin") && !User.IsInRole("WebAdmin")) {
                SqlDataSource1.SelectCommand += " AND (Web_Info.Addresser = '" + User.Identity.Name.Replace("'", "''") + "' OR " + Lib.MyRule("Web_InfoKind.RuleManage", User.Identity.Name, 1) + " )";
            }
            SqlDataSource1.SelectCommand += " ORDER BY Web_Info.Id DESC";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e) {
            // AffectedRows is the number of rows the select returned.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }


        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e) {
            // The dropdown sits in the pager template, four Parent levels below the GridView;
            // changing PageSize makes the grid rebind at the new size.
            GridView gProduct = ((sender as DropDownList).Parent.Parent.Parent.Parent as GridView);       // = GridView1
            gProduct.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e) {
            DropDownList dList = sender as DropDownList;
            GridView gProduct = (dList.Parent.Parent.Parent.Parent as GridView);
            // Values are zero-based page indexes while labels count from 1: with 3 pages the items
            // read 第1页/共3页 to 第3页/共3页 with values 0 to 2.
            for (int i = 0; i < gProduct.PageCount; i++) {
                // 添加选项，上部分中文文本也可用模板实现；索引i必须为字符串
                dList.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gProduct.PageCount + "页", i.ToString()));
            }
            dList.SelectedValue = gProduct.PageIndex.ToString();
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e) {
            GridView gProduct = ((sender as DropDownList).Parent.Parent.Parent.Parent as GridView);       // = GridView1
            gProduct.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e) {
            if (GridView1.Rows.Count > 0) {
                // GridView hides the pager when all rows fit on one page; forcing it visible keeps
                // the size and index dropdowns reachable.
                GridView1.BottomPagerRow.Visible = true;
            }
        }
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e) {
            StringBuilder id = new StringBuilder();
            DropDownList ddlMove = sender as DropDownList;
            foreach (GridViewRow gr in GridView1.Rows) {
                if ((gr.FindControl("cbxCheck") as CheckBox).Checked) {
                    // Ticked ids build up as "5,9," and are trimmed to "5,9", giving the condition
                    // Id IN (5,9).
                    id.Append(string.Format("{0},", GridView1.DataKeys[gr.RowIndex].Value));
                }
            }
            string selectIDs = id.ToString().TrimEnd(',');  // 去除字符串末尾的逗号
            // With nothing ticked no update runs and the grid is not rebound.
            if (selectIDs != "") {
                Lib.SetField("Web_Info", "Kind ='" + ddlMove.SelectedValue.Replace("'", "''") + "'", "Id IN (" + selectIDs + ")");
                GridView1.DataBind();
            }
            // Resetting to the first item lets the same target be chosen again and still raise
            // SelectedIndexChanged.
            ddlMove.SelectedIndex = 0;
        }
        protected void lbtDeleteAll_Click(object sender, EventArgs e) {
            foreach (GridViewRow gr in GridView1.Rows) {
                if ((gr.FindControl("cbxCheck") as CheckBox).Checked) {
                    int index = gr.RowIndex;
                    // Each ticked row is deleted separately by setting the original_Id default and
                    // calling Delete; the log reads Subject from the row's DataKeys, so Subject
                    // must be among the grid's DataKeyNames.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[index].Value.ToString();
                    SqlDataSource1.Delete();
                    Lib.MyLog("应用日志", 1, "删除信息“" + ((System.Collections.IDictionary)GridView1.DataKeys[index].Values)["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }
    }
}
