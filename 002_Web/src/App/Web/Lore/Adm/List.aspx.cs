/*
 * Shows Web_Lore records in a paged grid bound to SqlDataSource1, and lets the user move or delete
 * the rows they tick. At Init, the select command gets an extra filter for users who hold neither
 * admin role, then always gets a descending Id sort. The pager template holds two drop-downs that
 * set the page size and the page index by walking up to the grid. Moving a row rewrites its Kind
 * through Lib.SetField and rebinds the grid. Deleting runs the data source's delete command once
 * per ticked row and logs each delete.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Text;

namespace Web.App.Web.Lore.Adm {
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
        protected HiddenField hdfUser;
        protected HiddenField hdfUserText;

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and passes
        /// null through unchanged; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        protected void Page_Load(object sender, EventArgs e) {
            tbx_Keyword.Focus();
            // Binds the kind list on the first request only; rebinding on a postback would reload
            // the items and lose the user's choice.
            if (!IsPostBack) ddl_Kind.DataBind();
        }


        /// <summary>
        /// Fills the box with 1 January of the current year in the server culture's short date
        /// format; the onFocus handler calls the client function setday.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }
        /// <summary>
        /// Same as Date1_Init, but fills the box with 31 December of the current year.
        /// </summary>
        protected void Date2_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }


        protected void CleanKeyword(Object sender, EventArgs e) {
            tbx_Keyword.Text = "";
        }


        protected void hdfUser_Init(object sender, EventArgs e) {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        protected void hdfUserText_Init(object sender, EventArgs e) {
            // Expects Session["userData"] to hold a string dictionary with a "name" key. A missing
            // session entry throws NullReferenceException, and a missing key throws
            // KeyNotFoundException.
            Dictionary<string, string> q = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = q["name"].ToString();
        }


        protected void SqlDataSource1_Init(object sender, EventArgs e) {
            // Because the appended text starts with " AND", the markup's select command must
            // already end inside a WHERE clause. The extra filter has to be added before ORDER BY,
            // which is why the sort is appended last.
            if (!User.IsInRole("WebLoreAdmin") && !User.IsInRole("WebAdmin")) {
                SqlDataSource1.SelectCommand += " AND (Web_Lore.Addresser = '" + SqlText(User.Identity.Name) + "' OR " + Lib.MyRule("Web_LoreKind.RuleManage", User.Identity.Name, 1) + " )";
            }
            SqlDataSource1.SelectCommand += " ORDER BY Web_Lore.Id DESC";
        }
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e) {
            // Shows e.AffectedRows from the select in the total label.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }


        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e) {
            // Climbs exactly four parents from the drop-down to the GridView, so any change to how
            // the pager template nests its controls breaks this cast.
            GridView myGridView = (GridView)((DropDownList)sender).Parent.Parent.Parent.Parent;
            myGridView.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        protected void ddlPageIndex_Init(object sender, EventArgs e) {
            DropDownList myDropDownList = sender as DropDownList;
            GridView myGridView = (GridView)myDropDownList.Parent.Parent.Parent.Parent;
            // Adds one item per page, with a zero-based value and one-based text; a PageCount of 3
            // gives values 0, 1 and 2, labelled as page 1 to 3 of 3.
            for (int i = 0; i < myGridView.PageCount; i++)
                myDropDownList.Items.Add(new ListItem("第" + (i + 1) + "页/共" + myGridView.PageCount + "页", i.ToString()));
            myDropDownList.SelectedValue = myGridView.PageIndex.ToString();
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e) {
            GridView myGridView = (GridView)((DropDownList)sender).Parent.Parent.Parent.Parent;
            myGridView.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }


        protected void GridView1_DataBound(object sender, EventArgs e) {
            // Shows the bottom pager whenever there are rows, even for a single page, so the
            // page-size and page-index controls stay reachable.
            if (GridView1.Rows.Count > 0) GridView1.BottomPagerRow.Visible = true;
        }


        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e) {
            StringBuilder sRow = new StringBuilder();
            DropDownList ddl = sender as DropDownList;
            foreach (GridViewRow gvr in GridView1.Rows) {
                // Collects the DataKey of each ticked row into a comma list; for example, ticked
                // keys 5 and 9 give "5,9" once the trailing comma is trimmed.
                if (((CheckBox)gvr.FindControl("cbxCheck")).Checked) {
                    sRow.Append(string.Format("{0},", GridView1.DataKeys[gvr.RowIndex].Value));
                }
            }
            string sId = sRow.ToString().TrimEnd(',');
            // With nothing ticked, no update runs and the grid is not rebound.
            if (sId != "") {
                Lib.SetField("Web_Lore", "Kind ='" + SqlText(ddl.SelectedValue) + "'", "Id IN (" + sId + ")");
                GridView1.DataBind();
            }
            // Resetting to index 0 means that picking the same target again still raises
            // SelectedIndexChanged.
            ddl.SelectedIndex = 0;
        }


        protected void lbtDeleteAll_Click(object sender, EventArgs e) {
            foreach (GridViewRow gvr in GridView1.Rows) {
                if (((CheckBox)gvr.FindControl("cbxCheck")).Checked) {
                    int index = gvr.RowIndex;
                    // Deletes each ticked row on its own by setting the original_Id default and
                    // calling Delete. The log line reads Subject from DataKeys.Values, so the
                    // grid's key names must include Subject.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[index].Value.ToString();
                    SqlDataSource1.Delete();
                    Lib.MyLog("应用日志", 1, "删除信息“" + ((IDictionary)GridView1.DataKeys[index].Values)["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }
    }
}
