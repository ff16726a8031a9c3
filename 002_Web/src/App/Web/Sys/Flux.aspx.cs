/*
 * Shows site visit statistics for a chosen date. Page_Load calls the GetFlux stored procedure with
 * the date typed into Date1 and writes its output parameters into the labels. Date1_Init runs
 * during Init, before Load, and puts today's date in the box. On a postback the posted text
 * replaces that value before Page_Load runs, so a search uses the user's date. The pager handlers
 * reach the GridView from a drop-down inside its pager template. The static web methods give
 * scripts the same totals and the detail rows as JSON strings.
 */
using System;
using System.Web.UI;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.SessionState;
using System.Web.UI.WebControls;

namespace Web.App.Web.Sys
{
    public partial class Flux : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The connection and command are created outside the try, and the finally block
            // disposes them on both success and failure.
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand cmd = new SqlCommand("GetFlux", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            // CountDate is typed DateTime but is given the raw text. It is converted when the
            // command runs, so text that does not parse as a date throws at ExecuteNonQuery.
            cmd.Parameters.Add("CountDate", SqlDbType.DateTime);
            cmd.Parameters["CountDate"].Value = Date1.Text;
            // Every parameter after CountDate is an output that the procedure fills. Its values
            // can be read only after ExecuteNonQuery returns.
            cmd.Parameters.Add("TotalVisit", SqlDbType.Int);
            cmd.Parameters["TotalVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("TotalBrowse", SqlDbType.Int);
            cmd.Parameters["TotalBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YearVisit", SqlDbType.Int);
            cmd.Parameters["YearVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YearBrowse", SqlDbType.Int);
            cmd.Parameters["YearBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MonthVisit", SqlDbType.Int);
            cmd.Parameters["MonthVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MonthBrowse", SqlDbType.Int);
            cmd.Parameters["MonthBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("TodayVisit", SqlDbType.Int);
            cmd.Parameters["TodayVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("TodayBrowse", SqlDbType.Int);
            cmd.Parameters["TodayBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YesterdayVisit", SqlDbType.Int);
            cmd.Parameters["YesterdayVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YesterdayBrowse", SqlDbType.Int);
            cmd.Parameters["YesterdayBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("AvgVisit", SqlDbType.Int);
            cmd.Parameters["AvgVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("AvgBrowse", SqlDbType.Int);
            cmd.Parameters["AvgBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MaxVisit", SqlDbType.Int);
            cmd.Parameters["MaxVisit"].Direction = ParameterDirection.Output;
            // The two string outputs are capped at 10 characters. A longer value from the
            // procedure would be cut to that length.
            cmd.Parameters.Add("MaxVisitDate", SqlDbType.VarChar, 10);
            cmd.Parameters["MaxVisitDate"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("StartDate", SqlDbType.VarChar, 10);
            cmd.Parameters["StartDate"].Direction = ParameterDirection.Output;
            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();
                cmd.ExecuteNonQuery();
                // Each label joins a caption with the visitor count and the browse count. A NULL
                // output is DBNull, which concatenates as an empty string.
                TotalFlux.Text = "总计流量：" + cmd.Parameters["TotalVisit"].Value + "人 " + cmd.Parameters["TotalBrowse"].Value + "次";
                YearFlux.Text = "本年流量：" + cmd.Parameters["YearVisit"].Value + "人 " + cmd.Parameters["YearBrowse"].Value + "次";
                MonthFlux.Text = "本月流量：" + cmd.Parameters["MonthVisit"].Value + "人 " + cmd.Parameters["MonthBrowse"].Value + "次";
                StartDate.Text = "起始日期：" + cmd.Parameters["StartDate"].Value;
                TodayFlux.Text = "今日流量：" + cmd.Parameters["TodayVisit"].Value + "人 " + cmd.Parameters["TodayBrowse"].Value + "次";
                YesterdayFlux.Text = "昨日流量：" + cmd.Parameters["YesterdayVisit"].Value + "人 " + cmd.Parameters["YesterdayBrowse"].Value + "次";
                AvgFlux.Text = "平均流量：" + cmd.Parameters["AvgVisit"].Value + "人 " + cmd.Parameters["AvgBrowse"].Value + "次";
                MaxFlux.Text = "最高流量：" + cmd.Parameters["MaxVisit"].Value + "人 " + cmd.Parameters["MaxVisitDate"].Value;
            }
            catch (Exception)
            {
                // The bare throw passes the original exception and stack trace up to the page,
                // while the finally block still releases the connection.
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            Date1.Text = DateTime.Today.ToShortDateString();
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows is the number of rows the data source's select returned, shown in
            // lbl_Total.
            lbl_Total.Text = "当前有" + e.AffectedRows + "条记录";
        }

        protected void ddlPageSize_SelectedIndexChanged(Object sender,EventArgs e)
        {
            // The drop-down sits four Parent levels below the GridView. If the pager template's
            // nesting changes, the as-cast yields null and the next line fails.
            GridView row = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            row.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(Object sender, EventArgs e)
        {
            DropDownList pager = sender as DropDownList;
            GridView row = pager.Parent.Parent.Parent.Parent as GridView;

            // Adds one item per page, with the item text 1-based and the value 0-based. For
            // example, PageCount 3 gives values "0", "1" and "2", showing pages 1 to 3 of 3.
            for (int i = 0; i < row.PageCount; i++)
            {
                pager.Items.Add(new ListItem("第" + (i + 1) + "页/共" + row.PageCount + "页", i.ToString()));
            }
            // Preselects the page the grid is currently showing, so the list matches the grid
            // after each rebind.
            pager.SelectedValue = row.PageIndex.ToString();
        }

        protected void ddlPageIndex_SelectedIndexChanged(Object sender, EventArgs e)
        {
            GridView row = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            // The selected value is the 0-based index stored by ddlPageIndex_Init, so it can be
            // given directly to PageIndex.
            row.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                // Makes the bottom pager row visible whenever the grid has rows. This keeps the
                // pager controls reachable even when the grid would otherwise hide them, such as
                // with a single page.
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        [System.Web.Services.WebMethod]
        public static string getData(string date)
        {
            // The starting value "" is an empty JSON string. It stays as data if anything in the
            // try fails.
            string jsonValue = "\"\"";
            string error = "";

            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            SqlCommand cmd = new SqlCommand("GetFlux", conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("CountDate", SqlDbType.DateTime);
            cmd.Parameters["CountDate"].Value = date;
            cmd.Parameters.Add("TotalVisit", SqlDbType.Int);
            cmd.Parameters["TotalVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("TotalBrowse", SqlDbType.Int);
            cmd.Parameters["TotalBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YearVisit", SqlDbType.Int);
            cmd.Parameters["YearVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YearBrowse", SqlDbType.Int);
            cmd.Parameters["YearBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MonthVisit", SqlDbType.Int);
            cmd.Parameters["MonthVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MonthBrowse", SqlDbType.Int);
            cmd.Parameters["MonthBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("TodayVisit", SqlDbType.Int);
            cmd.Parameters["TodayVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("TodayBrowse", SqlDbType.Int);
            cmd.Parameters["TodayBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YesterdayVisit", SqlDbType.Int);
            cmd.Parameters["YesterdayVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("YesterdayBrowse", SqlDbType.Int);
            cmd.Parameters["YesterdayBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("AvgVisit", SqlDbType.Int);
            cmd.Parameters["AvgVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("AvgBrowse", SqlDbType.Int);
            cmd.Parameters["AvgBrowse"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MaxVisit", SqlDbType.Int);
            cmd.Parameters["MaxVisit"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("MaxVisitDate", SqlDbType.VarChar, 10);
            cmd.Parameters["MaxVisitDate"].Direction = ParameterDirection.Output;
            cmd.Parameters.Add("StartDate", SqlDbType.VarChar, 10);
            cmd.Parameters["StartDate"].Direction = ParameterDirection.Output;
            try
            {
                if (conn.State != ConnectionState.Open) conn.Open();
                cmd.ExecuteNonQuery();
                // Hand-built JSON in which every value is quoted as a string. For example,
                // TotalVisit 12 becomes "totalVisit":"12", and the braces are added after the last
                // field.
                jsonValue = "\"totalVisit\":\"" + cmd.Parameters["TotalVisit"].Value + "\"";
                jsonValue += ",\"totalBrowse\":\"" + cmd.Parameters["TotalBrowse"].Value + "\"";
                jsonValue += ",\"yearVisit\":\"" + cmd.Parameters["YearVisit"].Value + "\"";
                jsonValue += ",\"yearBrowse\":\"" + cmd.Parameters["YearBrowse"].Value + "\"";
                jsonValue += ",\"monthVisit\":\"" + cmd.Parameters["MonthVisit"].Value + "\"";
                jsonValue += ",\"monthBrowse\":\"" + cmd.Parameters["MonthBrowse"].Value + "\"";
                jsonValue += ",\"startDate\":\"" + cmd.Parameters["StartDate"].Value + "\"";
                jsonValue += ",\"todayVisit\":\"" + cmd.Parameters["TodayVisit"].Value + "\"";
                jsonValue += ",\"todayBrowse\":\"" + cmd.Parameters["TodayBrowse"].Value + "\"";
                jsonValue += ",\"yesterdayVisit\":\"" + cmd.Parameters["YesterdayVisit"].Value + "\"";
                jsonValue += ",\"yesterdayBrowse\":\"" + cmd.Parameters["YesterdayBrowse"].Value + "\"";
                jsonValue += ",\"avgVisit\":\"" + cmd.Parameters["AvgVisit"].Value + "\"";
                jsonValue += ",\"avgBrowse\":\"" + cmd.Parameters["AvgBrowse"].Value + "\"";
                jsonValue += ",\"maxVisit\":\"" + cmd.Parameters["MaxVisit"].Value + "\"";
                jsonValue += ",\"maxVisitDate\":\"" + cmd.Parameters["MaxVisitDate"].Value + "\"";
                jsonValue = "{" + jsonValue + "}";
            }
            catch (Exception ex)
            {
                // The message is sent in the error field instead of being thrown, so the caller
                // always receives the {data, error} shape.
                error = ex.Message;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }

            // The error text goes through Lib.FmtJson before being placed inside quotes. On
            // success it is empty, giving "error":"".
            return "{\"data\":" + jsonValue + ",\"error\":\"" + Lib.FmtJson(error) + "\"}";
        }

        [System.Web.Services.WebMethod]
        public static string getDetail()
        {
            // The column list formats CreateTime with SQL Server style 120 as a 19-character
            // yyyy-mm-dd hh:mi:ss string. The filter returns rows newest first.
            string jsonValue = Lib.ToJson(Lib.GetTable("system_FluxDetail", "CONVERT(varchar(19), CreateTime, 120) AS date, ip, todayBrowse, pageUrl", "Id > 0 ORDER BY CreateTime DESC"));
            // The error field is always empty here. Exceptions from Lib.GetTable or Lib.ToJson are
            // not caught and go to the caller.
            return "{\"data\":" + jsonValue + ",\"error\":\"\"}";
        }
    }
}
