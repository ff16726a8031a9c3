/*
 * Serves a task page over the system_UserTask table in two ways. Server controls show GridView1
 * (tasks the user may write, with a footer insert row), Calendar1 (this month's pending tasks per
 * day) and GridView2 (tasks the user may read). Static web methods list, load and save tasks as
 * JSON strings. Init handlers seed text boxes and append permission filters to the data-source
 * SELECTs before those run. A status change appends a timestamped line to Comment; completion also
 * moves BeginDate to the old EndDate and pushes EndDate on by Cycle months. The user is identified
 * by the login name and by the session's "userData" dictionary.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;
using System.Web.Script.Serialization;
 
namespace Web.App.Kit
{
    public partial class Task : System.Web.UI.Page
    {
        /// <summary>
        /// Filled by Calendar1_Init or Calendar1_VisibleMonthChanged with a Day (day of month of
        /// EndDate) and Name per task; Calendar1_DayRender reads it for each cell, so it must be
        /// loaded before rendering.
        /// </summary>
        public DataTable dtbTask;
        public DataRow dtrAttendance;
        protected void Page_Load(object sender, EventArgs e)
        {
        }
 
        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // Each menu item's value must be an integer string that is a valid view index;
            // int.Parse throws otherwise.
            MultiView1.ActiveViewIndex = int.Parse(Menu1.SelectedValue);
        }
 
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
 
        protected void SelectTip_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "选择…";
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
 
        protected void hdf_UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
 
        protected void Date1_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
        }
 
        protected void Date2_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.AddYears(1).Year.ToString() + "-12-31").ToShortDateString();
        }
 
        protected void Today_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Now.ToShortDateString();
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
 
        protected void tbxStation_Init(object sender, EventArgs e)
        {
            // Session["userData"] must hold a Dictionary<string,string> with a "name" key; without
            // it the cast result is null or the indexer throws KeyNotFoundException.
            Dictionary<string, string> dicTemp = (Dictionary<string, string>)Session["userData"];
            ((TextBox)sender).Text = dicTemp["name"].ToString();
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
 
        protected void hdfStation_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
 
        protected void tbx_Name_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }
 
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The Save button sits in a GridView row template, so its NamingContainer is that row
            // and FindControl looks only inside that row's controls.
            GridViewRow gvr = (GridViewRow)((Button)sender).NamingContainer;
            string strName = ((TextBox)gvr.FindControl("tbxName")).Text;
            // Each insert parameter's DefaultValue is overwritten with the row's input just before
            // Insert(), so the insert command takes these values.
            SqlDataSource1.InsertParameters["Name"].DefaultValue = strName;
            SqlDataSource1.InsertParameters["Description"].DefaultValue = ((TextBox)gvr.FindControl("tbxDescription")).Text;
            SqlDataSource1.InsertParameters["Cycle"].DefaultValue = ((DropDownList)gvr.FindControl("ddlCycle")).SelectedValue;
            SqlDataSource1.InsertParameters["BeginDate"].DefaultValue = ((TextBox)gvr.FindControl("tbxBeginDate")).Text;
            SqlDataSource1.InsertParameters["ContactId"].DefaultValue = ((HiddenField)gvr.FindControl("hdfContact")).Value;
            // Strips the "选择…" placeholder put there by SelectTip_Init, so a picker the user never
            // used saves as an empty name.
            SqlDataSource1.InsertParameters["ContactName"].DefaultValue = ((TextBox)gvr.FindControl("tbxContactName")).Text.Replace("选择…", "");
            SqlDataSource1.InsertParameters["OrderId"].DefaultValue = ((DropDownList)gvr.FindControl("ddlOrderId")).SelectedValue;
            SqlDataSource1.InsertParameters["Station"].DefaultValue = ((HiddenField)gvr.FindControl("hdfStation")).Value;
            SqlDataSource1.InsertParameters["StationText"].DefaultValue = ((TextBox)gvr.FindControl("tbxStation")).Text;
            SqlDataSource1.InsertParameters["RuleWrite"].DefaultValue = ((HiddenField)gvr.FindControl("hdfWrite")).Value;
            SqlDataSource1.InsertParameters["RuleWriteText"].DefaultValue = ((TextBox)gvr.FindControl("tbxWrite")).Text.Replace("选择…", "");
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)gvr.FindControl("hdfRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)gvr.FindControl("tbxRead")).Text.Replace("选择…", "");
            SqlDataSource1.Insert();
            ltlTip.Text = "·任务“" + strName + "”添加成功！";
        }
 
        protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // The footer holds the new-task row; it is hidden while a row is in edit mode and
            // shown again on cancel or after the update.
            GridView1.ShowFooter = false;
        }
 
        protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            GridView1.ShowFooter = true;
        }
 
        protected void GridView1_RowUpdated(object sender, GridViewUpdatedEventArgs e)
        {
            GridView1.ShowFooter = true;
        }
 
        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            // GridView2 lists tasks by read permission and may include the deleted task, so it is
            // rebound as well.
            GridView2.DataBind();
            // e.Keys only contains the grid's DataKeyNames fields; if Name is not among them the
            // lookup gives null and ToString throws.
            ltlTip.Text = "·任务“" + e.Keys["Name"].ToString() + "”删除成功！";
        }
 
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                string strOrderId = DataBinder.Eval(e.Row.DataItem, "OrderId").ToString();
                string strCycle = DataBinder.Eval(e.Row.DataItem, "Cycle").ToString();
                // Abandoned tasks ("已放弃") and one-off tasks (Cycle "0") marked "已完成" keep the
                // default colour; this is the same condition the pending filters negate.
                if (strOrderId != "已放弃" && !(strCycle == "0" && strOrderId == "已完成"))
                {
                    int intDays = Convert.ToInt32(DataBinder.Eval(e.Row.DataItem, "Days"));
                    // Days below zero (overdue) turn red, 0 to 2 blue, 3 to 29 green, 30 or more
                    // stay default; for example Days = 2 gives blue.
                    if (intDays < 0)
                        e.Row.ForeColor = System.Drawing.Color.Red;
                    else if (intDays < 3)
                        e.Row.ForeColor = System.Drawing.Color.Blue;
                    else if (intDays < 30)
                        e.Row.ForeColor = System.Drawing.Color.Green;
                }
            }
        }
 
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Four Parent hops from the pager dropdown reach its GridView; moving the dropdown
            // within the pager template changes this depth and breaks the cast.
            GridView MyGridView = (GridView)((DropDownList)sender).Parent.Parent.Parent.Parent;
            MyGridView.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlList = sender as DropDownList;
            GridView MyGridView = (GridView)(ddlList).Parent.Parent.Parent.Parent;
            // Adds one item per page, valued by zero-based index; with PageCount 3 the texts read
            // page 1 to 3 of 3 and the values "0" to "2".
            for (int i = 0; i < MyGridView.PageCount; i++)
            {
                ddlList.Items.Add(new ListItem("第" + (i + 1) + "页/共" + MyGridView.PageCount + "页", i.ToString()));
            }
            ddlList.SelectedValue = MyGridView.PageIndex.ToString();
        }
 
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView MyGridView = (GridView)((DropDownList)sender).Parent.Parent.Parent.Parent;
            MyGridView.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }
 
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            GridView MyGridView = sender as GridView;
            // Runs the SELECT again and counts every matching row, not just the current page; the
            // cast to DataView requires the data source to be in DataSet mode.
            lblTotal.Text = "当前有" + ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Count.ToString() + "项任务";
            // The bottom pager row is forced visible so the page-size and page-index dropdowns
            // stay usable even with one page; it is only touched when there are rows.
            if (MyGridView.Rows.Count > 0)
                MyGridView.BottomPagerRow.Visible = true;
        }
 
        protected void ddlOrderId_TextChanged(object sender, EventArgs e)
        {
            Dictionary<string, string> dicTemp = (Dictionary<string, string>)Session["userData"];
            string strOrderId = ((DropDownList)sender).SelectedValue;
            // One history line: current timestamp, user name, chosen status and CRLF; single
            // quotes are doubled because the line goes into a SQL string literal.
            string strText = DateTime.Now.ToString() + " " + SqlEscape(dicTemp["name"]) + " " + SqlEscape(strOrderId) + "\r\n";
            // "已完成" and "确认完成" are both treated as completion. The stored status becomes "已完成",
            // BeginDate and FinishDate take the old EndDate, and EndDate moves on by Cycle months.
            // For example, Cycle 3 with EndDate in March gives June. Cycle 0 leaves EndDate
            // unchanged.
            if (strOrderId == "已完成" || strOrderId == "确认完成")
            {
                // The dropdown's Parent.Parent is taken as its GridViewRow; that row's index
                // selects the Id from GridView1.DataKeys for the WHERE clause.
                Lib.SetField("system_UserTask", "BeginDate = EndDate,FinishDate = EndDate,EndDate = DATEADD(mm,CONVERT(INT,Cycle),EndDate),OrderId = '已完成',Comment = ISNULL(Comment,'') + '" + strText + "'", "Id = " + GridView1.DataKeys[((GridViewRow)((DropDownList)sender).Parent.Parent).RowIndex].Value);
            }
            else
            {
                Lib.SetField("system_UserTask", "OrderId = '" + SqlEscape(strOrderId) + "',Comment = ISNULL(Comment,'') + '" + strText + "'", "Id = " + GridView1.DataKeys[((GridViewRow)((DropDownList)sender).Parent.Parent).RowIndex].Value);
            }
            // Rebinding shows the new status and recalculated Days.
            GridView1.DataBind();
        }

        protected void tbxContactName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["OnFocus"] = "parent.popup(window.frameElement.contentWindow,'选择联系人','com/SelectContact.aspx',[this.id.replace('tbxContactName','hdfContact'),this.id]);return false;";
        }

        protected void tbxDescription_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onfocus"] = "setDescription.name = this.id;setDescription.value = this.value;";
        }
 
        protected void setDescription_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onchange"] = "obj = $get(this.name);if(!obj.readOnly) obj.value = this.value;";
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            SqlDataSource sds = SqlDataSource1;
            // The markup's SelectCommand must end where " AND (...)" can follow. This adds the
            // RuleWrite permission condition from Lib.MyRule, or a task whose Station is the user,
            // and sorts by Days, soonest due first.
            sds.SelectCommand = sds.SelectCommand + " AND (" + Lib.MyRule("RuleWrite", User.Identity.Name, 0) + " OR Station = '" + SqlEscape(User.Identity.Name) + "') ORDER BY Days";
        }

        protected void Calendar1_Init(object sender, EventArgs e)
        {
            // DATEDIFF in months equal to 0 keeps tasks whose EndDate falls in today's month. The
            // same write-permission and pending filters apply, and DAY(EndDate) supplies the day
            // number DayRender matches.
            dtbTask = Lib.GetTable("system_UserTask", "DAY(EndDate) AS Day,Name", "DATEDIFF(mm,EndDate,'" + DateTime.Today.ToString() + "') = 0 AND (" + Lib.MyRule("RuleWrite", User.Identity.Name, 0) + " OR Station = '" + SqlEscape(User.Identity.Name) + "') AND NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成') ORDER BY EndDate");
        }

        protected void Calendar1_DayRender(object sender, DayRenderEventArgs e)
        {
            // Cells for days outside the visible month are emptied, so only this month's days
            // show.
            if (e.Day.IsOtherMonth)
            {
                e.Cell.Controls.Clear();
                return;
            }
            else
            {
                // The cell's first control is the literal holding the day number, for example
                // "15", which builds the DataTable filter "Day = 15".
                string strDay = ((LiteralControl)e.Cell.Controls[0]).Text;
                DataRow[] dtrTask = dtbTask.Select("Day = "+strDay, "Name");
                if (dtrTask.Length > 0)
                {
                    Literal l = new Literal();
                    l.Text = "<br/><br/>";
                    e.Cell.Controls.Add(l);
                    // Each task due that day becomes a numbered red label (1, 2, …) with its name
                    // as tooltip; the id joins day and number, so ids are unique within the
                    // calendar.
                    for (int i = 1; i <= dtrTask.Length; i++)
                    {
                        Label lbl1 = new Label();
                        lbl1.ID = "lbl" + strDay + "_" + i;
                        lbl1.Text = i.ToString();
                        lbl1.ToolTip = dtrTask[i-1].Field<string>("Name");
                        lbl1.ForeColor = System.Drawing.Color.Red;
                        lbl1.Font.Underline = true;
                        e.Cell.Controls.Add(lbl1);
                        Literal l1 = new Literal();
                        l1.Text = "&nbsp;";
                        e.Cell.Controls.Add(l1);
                    }
                }
            }
        }

        protected void Calendar1_VisibleMonthChanged(object sender, MonthChangedEventArgs e)
        {
            // Reloads dtbTask for the newly shown month. This filter matches only tasks whose
            // Station is the user, without the RuleWrite condition used in Calendar1_Init.
            dtbTask = Lib.GetTable("system_UserTask", "DAY(EndDate) AS Day,Name", "DATEDIFF(mm,EndDate,'" + e.NewDate.ToString() + "') = 0 AND Station = '" + SqlEscape(User.Identity.Name) + "' AND NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成') ORDER BY EndDate");
            // Setting VisibleDate makes the calendar display the month that was navigated to.
            Calendar1.VisibleDate = e.NewDate;
        }

        protected void SqlDataSource2_Init(object sender, EventArgs e)
        {
            SqlDataSource sds = SqlDataSource2;
            // The read-list SELECT is narrowed to tasks the RuleRead rule allows for this user and
            // sorted by Days.
            sds.SelectCommand = sds.SelectCommand + " AND (" + Lib.MyRule("RuleRead", User.Identity.Name, 0) + ") ORDER BY Days";
        }

        protected void GridView2_DataBound(object sender, EventArgs e)
        {
            GridView MyGridView = sender as GridView;
            lblTotal2.Text = "当前有" + ((DataView)SqlDataSource2.Select(DataSourceSelectArguments.Empty)).Count.ToString() + "项任务";
            if (MyGridView.Rows.Count > 0)
                MyGridView.BottomPagerRow.Visible = true;
        }

        private static string SqlEscape(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, so it's
            // becomes it''s; Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private static bool IsColumnName(string name)
        {
            // Accepts names that start with a letter or underscore and contain only letters,
            // digits and underscores: "endDate" passes, while "1x" or "end date" fail and setData
            // drops those keys.
            return name != null && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*$");
        }

        [WebMethod]
        public static string getList(string date1, string date2, string status, string search)
        {
            // Maps the status label to a WHERE fragment; an unknown label uses "OrderId =
            // OrderId", which in SQL also drops rows whose OrderId is NULL.
            string strStatus = "";
            switch (status)
            {
                case "待办任务":
                    // Pending ("待办任务") means not abandoned and not a completed one-off task;
                    // "已办任务" below uses the same condition without the NOT.
                    strStatus = "NOT(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成')";
                    break;
                case "未开始":
                    strStatus = "OrderId = '未开始'";
                    break;
                case "进行中":
                    strStatus = "OrderId = '进行中'";
                    break;
                case "等他人":
                    strStatus = "OrderId = '等他人'";
                    break;
                case "已推迟":
                    strStatus = "OrderId = '已推迟'";
                    break;
                case "已办任务":
                    strStatus = "(OrderId = '已放弃' OR Cycle = '0' AND OrderId = '已完成')";
                    break;
                case "已放弃":
                    strStatus = "OrderId = '已放弃'";
                    break;
                case "已完成":
                    strStatus = "OrderId = '已完成'";
                    break;
                default:
                    strStatus = "OrderId = OrderId";
                    break;
            }
            // Returns the id, name, EndDate as yyyy-mm-dd (style 126) and days until due for the
            // user's own station. EndDate must lie between date1 and date2, both inclusive by day.
            // The name, or dbo.GetSpell(Name), must contain the search text; an empty search
            // becomes LIKE '%%' and filters nothing out.
            string strReturn = Lib.ToJson(
                Lib.GetTable("system_UserTask", "id, name, CONVERT(varchar(10), EndDate, 126) AS endDate, DATEDIFF(day, GETDATE(), EndDate) AS days",
                    "Station = '" + SqlEscape(System.Web.HttpContext.Current.User.Identity.Name) + "' " +
                    "AND DATEDIFF(day, '" + SqlEscape(date1) + "', EndDate) >= 0 " +
                    "AND DATEDIFF(day, '" + SqlEscape(date2) + "', EndDate) <= 0 " +
                    "AND " + strStatus + " " +
                    "AND (Name LIKE '%" + SqlEscape(search) + "%' OR dbo.GetSpell(Name) LIKE '%" + SqlEscape(search) + "%') " + 
                    "ORDER BY days")
            );
            // Wraps the JSON from Lib.ToJson as-is in a {data, error} object, with an empty error.
            return "{\"data\":" + strReturn + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string getData(string id)
        {
            // The id is compared as a quoted string literal, and all requested fields come back in
            // a one-row JSON array when found.
            string strReturn = Lib.ToJson(
                Lib.GetTable("system_UserTask", "id, name, CONVERT(varchar(10), BeginDate, 126) AS beginDate, cycle, CONVERT(varchar(10), EndDate, 126) AS endDate, orderId, contactId, contactName, description", "Id = '" + SqlEscape(id) + "'"));
            return "{\"data\":" + strReturn + ",\"error\":\"\"}";
        }

        [WebMethod]
        public static string setData(string json)
        {
            JavaScriptSerializer jsc = new JavaScriptSerializer();
            // Raises the serializer's length limit so large payloads deserialize instead of
            // throwing.
            jsc.MaxJsonLength = int.MaxValue;
            try
            {
                Dictionary<string, object> dicData = jsc.Deserialize<Dictionary<string, object>>(json);
                // An empty "id" means insert, anything else means update; JSON without an "id" key
                // throws, and the catch below returns the message.
                if (Convert.ToString(dicData["id"]) == "")
                {
                    // Station is always the first column and holds the caller's login name. Each
                    // other valid key adds a column, and every value is quoted as a string. For
                    // example {"id":"","name":"A","cycle":1} gives columns "station,name,cycle"
                    // and values "'user','A','1'".
                    string s = "station";
                    string v = "'" + SqlEscape(System.Web.HttpContext.Current.User.Identity.Name) + "'";
                    foreach (KeyValuePair<string, object> item in dicData)
                    {
                        if (item.Key != "id" && IsColumnName(item.Key))
                        {
                            s += "," + item.Key;
                            v += ",'" + SqlEscape(item.Value) + "'";
                        }
                    }
                    if (Lib.Insert("system_UserTask", s, v))
                    {
                        // Reports the new record's id as the largest Id in the table read right
                        // after the insert.
                        return "{\"data\":\"" + Lib.GetMaxId("system_UserTask") + "\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
                else
                {
                    // s collects the SET list and w the WHERE clause; {"id":"7","orderId":"x"}
                    // gives s = "orderId = 'x'" and w = "Id = '7'".
                    string s = "";
                    string w = "";
                    foreach (KeyValuePair<string, object> item in dicData)
                    {
                        if (item.Key == "id")
                        {
                            w = "Id = '" + SqlEscape(item.Value) + "'";
                        }
                        else if (IsColumnName(item.Key))
                        {
                            s += (s == "" ? "" : ",") + item.Key + " = '" + SqlEscape(item.Value) + "'";
                        }
                    }
                    if (Lib.SetField("system_UserTask", s, w))
                    {
                        return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as malformed JSON, a missing key or a database error, comes
                // back as the exception message in the error field.
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
        }

        [WebMethod]
        public static string setStatus(string json)
        {
            JavaScriptSerializer jsc = new JavaScriptSerializer();
            jsc.MaxJsonLength = int.MaxValue;
            try
            {
                Dictionary<string, object> dicData = jsc.Deserialize<Dictionary<string, object>>(json);
 
                // The session's user name goes into the Comment history line; without "userData"
                // this throws and the catch reports it.
                Dictionary<string, string> dicTemp = (Dictionary<string, string>)HttpContext.Current.Session["userData"];
                string strWhere = "Id = '" + SqlEscape(dicData["id"].ToString()) + "'";
                string orderId = dicData["orderId"].ToString();
                string strUpdate = "OrderId = '" + SqlEscape(orderId) + "',Comment = ISNULL(Comment,'') + '" + DateTime.Now.ToString() + " " + SqlEscape(dicTemp["name"].ToString()) + " " + SqlEscape(orderId) + "\r\n'";
                // Only "已完成" triggers the date rollover here, moving BeginDate and FinishDate to
                // the old EndDate and EndDate on by Cycle months; any other value only changes
                // status and history.
                if (orderId == "已完成") strUpdate += ",BeginDate = EndDate,FinishDate = EndDate,EndDate = DATEADD(mm,CONVERT(INT,Cycle),EndDate)";
               
                if (Lib.SetField("system_UserTask", strUpdate, strWhere))
                {
                    return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                }
                else
                {
                    return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                }
            }
            catch (Exception ex)
            {
                return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}";
            }
        }
    }
}
