/*
 * Edits a monthly shift plan in FormView1: Calendar0 feeds an insert, and Calendar1 shows and
 * updates a stored row. Each day cell gets three checkboxes, for early, middle and late shift.
 * Their IDs "day{n}_{shift}" double as the posted field names, the SqlDataSource1 parameter names
 * and the column names, so insert and update read them straight from Request.Form. Changing month
 * redirects with YearMonth in the query string, which Page_Load copies into hdf_YearMonth on the
 * non-postback load.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Web.App.Sys
{
    public partial class AttendanceSet : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["YearMonth"] != null)
                {
                    hdf_YearMonth.Value = Request.QueryString["YearMonth"];
                }
                else
                {
                    hdf_YearMonth.Value = DateTime.Today.AddDays(1 - System.DateTime.Today.Day).ToShortDateString();
                }
            }
        }

        protected void Calendar0_DayRender(object sender, DayRenderEventArgs e)
        {
            // Days from neighbouring months are emptied, so each day number yields its checkbox
            // IDs only once.
            if (e.Day.IsOtherMonth)
            {
                e.Cell.Controls.Clear();
                return;
            }

            // The cell's first control holds the day number text, such as "5", which gives IDs
            // day5_1 to day5_3.
            string day = (e.Cell.Controls[0] as LiteralControl).Text;

            Literal lit = new Literal();
            lit.Text = "<br/>";
            e.Cell.Controls.Add(lit);

            string[] Text = new string[] { "早", "中", "晚" };
            string[] ToolTip = new string[] { "早班", "中班", "晚班" };
            for (int i = 1; i <= 3; i++)
            {
                CheckBox cbx = new CheckBox();
                // These checkboxes are created during rendering, so they are not restored on
                // postback and post under their bare IDs. That is why AddButton_Click and
                // FormView1_ItemUpdating read Request.Form rather than control state.
                cbx.ID = "day" + day + "_" + i;
                cbx.Text = Text[i - 1];
                cbx.ToolTip = ToolTip[i - 1];

                // Weekdays start with the first two shifts ticked; weekends start empty, and the
                // third shift is never preset.
                if (i < 3 && !e.Day.IsWeekend)//第三班时不设定，如果不放假则默认上班
                {
                    cbx.Checked = true;
                }
                e.Cell.Controls.Add(cbx);
            }
        }

        protected void Calendar0_VisibleMonthChanged(object sender, MonthChangedEventArgs e)
        {
            // Redirecting turns month navigation into a fresh GET, so Page_Load's non-postback
            // branch picks up the new month.
            Response.Redirect("AttendanceSet.aspx?YearMonth=" + e.NewDate.ToShortDateString());
        }

        protected void AddButton_Click(object sender, EventArgs e)
        {
            string newYearMonth;
            Calendar cal = FormView1.FindControl("Calendar0") as Calendar;

            newYearMonth = cal.VisibleDate.ToString();
            // The loop bound equals the month's day count only when VisibleDate is the 1st of a
            // month. The 1st of a 30-day month, plus one month minus one day, lands on the 30th,
            // so i runs from 1 to 30. Parameters for days past the month end are not set here.
            for (int i = 1; i <= int.Parse(Convert.ToDateTime(newYearMonth).AddMonths(1).AddDays(-1).Day.ToString()); i++)
            {
                // An unticked checkbox sends no form field, so a missing value means "false".
                SqlDataSource1.InsertParameters["day" + i + "_1"].DefaultValue = Request.Form["day" + i + "_1"] == null ? "false" : "true";
                SqlDataSource1.InsertParameters["day" + i + "_2"].DefaultValue = Request.Form["day" + i + "_2"] == null ? "false" : "true";
                SqlDataSource1.InsertParameters["day" + i + "_3"].DefaultValue = Request.Form["day" + i + "_3"] == null ? "false" : "true";
            }

            // YearMonth receives VisibleDate's full date-and-time text in the server culture's
            // format.
            SqlDataSource1.InsertParameters["YearMonth"].DefaultValue = newYearMonth;

            // Each shift N has four dropdowns, timeN1, timeN0, rangeN1 and rangeN0, copied
            // unchanged into parameters of the same names.
            DropDownList ddl = FormView1.FindControl("time11") as DropDownList;
            SqlDataSource1.InsertParameters["time11"].DefaultValue = ddl.SelectedValue;
            ddl = FormView1.FindControl("time10") as DropDownList;
            SqlDataSource1.InsertParameters["time10"].DefaultValue = ddl.SelectedValue;
            ddl = FormView1.FindControl("range11") as DropDownList;
            SqlDataSource1.InsertParameters["range11"].DefaultValue = ddl.SelectedValue;
            ddl = FormView1.FindControl("range10") as DropDownList;
            SqlDataSource1.InsertParameters["range10"].DefaultValue = ddl.SelectedValue;

            ddl = FormView1.FindControl("time21") as DropDownList;
            SqlDataSource1.InsertParameters["time21"].DefaultValue = ddl.SelectedValue;
            ddl = FormView1.FindControl("time20") as DropDownList;
            SqlDataSource1.InsertParameters["time20"].DefaultValue = ddl.SelectedValue;
            ddl = FormView1.FindControl("range21") as DropDownList;
            SqlDataSource1.InsertParameters["range21"].DefaultValue = ddl.SelectedValue;
            ddl = FormView1.FindControl("range20") as DropDownList;
            SqlDataSource1.InsertParameters["range20"].DefaultValue = ddl.SelectedValue;

            ddl = FormView1.FindControl("time31") as DropDownList;
            SqlDataSource1.InsertParameters["time31"].DefaultValue = ddl.SelectedValue;
            ddl = FormView1.FindControl("time30") as DropDownList;
            SqlDataSource1.InsertParameters["time30"].DefaultValue = ddl.SelectedValue;
            ddl = FormView1.FindControl("range31") as DropDownList;
            SqlDataSource1.InsertParameters["range31"].DefaultValue = ddl.SelectedValue;
            ddl = FormView1.FindControl("range30") as DropDownList;
            SqlDataSource1.InsertParameters["range30"].DefaultValue = ddl.SelectedValue;

            SqlDataSource1.Insert();
        }

        protected void Calendar1_DayRender(object sender, DayRenderEventArgs e)
        {
            if (e.Day.IsOtherMonth)
            {
                e.Cell.Controls.Clear();
                return;
            }

            string day = (e.Cell.Controls[0] as LiteralControl).Text;

            Literal lit = new Literal();
            lit.Text = "<br/>";
            e.Cell.Controls.Add(lit);

            string[] Text = new string[] { "早", "中", "晚" };
            string[] ToolTip = new string[] { "早班", "中班", "晚班" };
            for (int i = 1; i <= 3; i++)
            {
                CheckBox cbx = new CheckBox();
                cbx.ID = "day" + day + "_" + i;
                cbx.Text = Text[i - 1];
                cbx.ToolTip = ToolTip[i - 1];
                // Each box is ticked from the column of FormView1's data row that has the same
                // name as its ID. A bool column prints "True", while a null prints empty text and
                // leaves the box unticked.
                cbx.Checked = (FormView1.DataItem as DataRowView)[cbx.ID].ToString() == "True" ? true : false;
                e.Cell.Controls.Add(cbx);

            }
        }

        protected void Calendar1_VisibleMonthChanged(object sender, MonthChangedEventArgs e)
        {
            Response.Redirect("AttendanceSet.aspx?YearMonth=" + e.NewDate.ToShortDateString());
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            string newYearMonth;
            Calendar cal = FormView1.FindControl("Calendar1") as Calendar;

            // Only the day flags are set here, with the same month-length rule as AddButton_Click,
            // so VisibleDate again needs to be the 1st of a month.
            newYearMonth = cal.VisibleDate.ToString();
            for (int i = 1; i <= int.Parse(Convert.ToDateTime(newYearMonth).AddMonths(1).AddDays(-1).Day.ToString()); i++)
            {
                SqlDataSource1.UpdateParameters["day" + i + "_1"].DefaultValue = Request.Form["day" + i + "_1"] == null ? "false" : "true";
                SqlDataSource1.UpdateParameters["day" + i + "_2"].DefaultValue = Request.Form["day" + i + "_2"] == null ? "false" : "true";
                SqlDataSource1.UpdateParameters["day" + i + "_3"].DefaultValue = Request.Form["day" + i + "_3"] == null ? "false" : "true";
            }
        }
    }
}
