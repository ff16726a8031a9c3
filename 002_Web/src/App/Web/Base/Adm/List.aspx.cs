/*
 * Lists Web_Base records in GridView1 with search controls, paging dropdowns in the pager row, and
 * bulk move and delete actions. SqlDataSource1_Init extends the select text from the markup. For
 * users outside the WebBaseAdmin and WebAdmin roles it adds a sender-or-manage-rule filter, and
 * for every user it appends a newest-first ORDER BY. The bulk actions walk the grid rows and
 * collect the data keys of rows whose cbxCheck box is ticked. They then either reassign the Kind
 * of those rows through Lib.SetField or delete them one by one through SqlDataSource1.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

namespace Web.App.Web.Base.Adm {
	public partial class List : System.Web.UI.Page {
		protected void Page_Load(object sender, EventArgs e) {
            tbx_Keyword.Focus();
            if (!IsPostBack) {
                // ddl_Kind is bound only on the first request, so a postback keeps the kind the
                // user picked instead of rebinding it.
                ddl_Kind.DataBind();
            }
		}
        /// <summary>
        /// Defaults the start date to January 1 of the current year. The text "&lt;year&gt;-1-1" is
        /// parsed and shown in the server culture's short date format, and focusing the box calls
        /// the client setday function.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year + "-1-1").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }
        /// <summary>
        /// Same as Date1_Init but for December 31, so the two boxes cover the whole current year by
        /// default.
        /// </summary>
        protected void Date2_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year + "-12-31").ToShortDateString();
            ((TextBox)sender).Attributes["onFocus"] = "setday(this)";
        }
        protected void CleanKeyword(object sender, EventArgs e) {
            tbx_Keyword.Text = "";
        }
        protected void hdfUser_Init(object sender, EventArgs e) {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        protected void hdfUserText_Init(object sender, EventArgs e) {
            // Needs a "userData" dictionary with a "name" key in session; without either, this
            // lookup throws.
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }
        protected void SqlDataSource1_Init(object sender, EventArgs e) { 
            if (!User.IsInRole("WebBaseAdmin") && !User.IsInRole("WebAdmin")) {
                // Non-admins see only rows they sent (Addresser equals the login name, with quotes
                // doubled) or rows matching the condition Lib.MyRule builds from the kind's
                // RuleManage column.
                SqlDataSource1.SelectCommand += " AND (Web_Base.Addresser = '" + User.Identity.Name.Replace("'", "''") + "' OR " + Lib.MyRule("Web_BaseKind.RuleManage", User.Identity.Name, 1) + " )";
            }
            SqlDataSource1.SelectCommand += " ORDER BY Web_Base.Id DESC";
        }
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e) {
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e) {
            // The pager dropdowns sit four Parent levels below the GridView, so this cast depends
            // on the nesting of the pager template.
            GridView gv = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        /// <summary>
        /// Adds one item per page with the zero-based index as its value and then selects the
        /// current page. For example, a PageCount of 3 gives values 0, 1 and 2, labelled as pages 1
        /// to 3 of 3.
        /// </summary>
        protected void ddlPageIndex_Init(object sender, EventArgs e) {
            DropDownList _dl = sender as DropDownList;
            GridView _gv = _dl.Parent.Parent.Parent.Parent as GridView;
            for (int i = 0; i < _gv.PageCount; i++) {
                _dl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + _gv.PageCount + "页", i.ToString()));
            }
            _dl.SelectedValue = _gv.PageIndex.ToString();
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e) {
            GridView gv = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
        protected void GridView1_DataBound(object sender, EventArgs e) {
            // The bottom pager row is forced visible only when rows exist, so the paging dropdowns
            // stay reachable even when the grid has a single page.
            if (GridView1.Rows.Count > 0) {
                //置显示 DataBinding 事件中设置了由标记代码中的 Visible 属性设置的默认值。
                GridView1.BottomPagerRow.Visible = true;
            }
        }
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e) {
            StringBuilder myStringBuilder = new StringBuilder();
            DropDownList ddlMove = sender as DropDownList;
            foreach (GridViewRow myGridViewRow in GridView1.Rows) {
                CheckBox cbxCheck = myGridViewRow.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked) {
                    myStringBuilder.Append(string.Format("{0},", GridView1.DataKeys[myGridViewRow.RowIndex].Value));
                }
            }
            // Checked keys 5 and 9 give "5,9,", and trimming the trailing comma leaves "5,9" for
            // the IN list. When no rows are checked the string is empty and nothing is updated.
            string _ids = myStringBuilder.ToString().TrimEnd(char.Parse(","));
            if (_ids != "") {
                Lib.SetField("Web_Base", "Kind ='" + ddlMove.SelectedValue.Replace("'", "''") + "'", "Id IN (" + _ids + ")");
                GridView1.DataBind();
            }
            // Resetting to the first item lets the same target kind raise SelectedIndexChanged
            // again on the next move.
            ddlMove.SelectedIndex = 0;
        }
        protected void lbtDeleteAll_Click(object sender, EventArgs e) {
            int myGridViewIndex;
            foreach (GridViewRow myGridViewRow in GridView1.Rows) {
                CheckBox cbxCheck = myGridViewRow.FindControl("cbxCheck") as CheckBox;
                if (cbxCheck.Checked) {
                    myGridViewIndex = myGridViewRow.RowIndex;
                    // Each checked row is deleted by its own Delete call, with original_Id set to
                    // that row's key. The log line reads Subject from the row's DataKeys, so
                    // DataKeyNames must include Subject.
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[myGridViewIndex].Value.ToString();
                    SqlDataSource1.Delete();
                    Lib.MyLog("应用日志", 1, "删除信息“" + GridView1.DataKeys[myGridViewIndex].Values["Subject"].ToString() + "”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }
	}
}
