/*
 * Lists system_Log entries filtered by a date range, a kind and a subject keyword, with
 * SqlDataSource1 feeding GridView1 and dropdowns in the pager row choosing page size and page.
 * Rows can be deleted either as every entry matching the current filter or as the rows whose
 * checkbox is ticked, and both paths rebind the grid afterwards. A static page method returns the
 * same kind of filtered list as JSON for client script, matching the kind exactly instead of by
 * prefix.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using System.Web.Services;

namespace Web.App.Sys
{
    public class Log : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Label lbl_Total;
        protected TextBox Date1;
        protected TextBox Date2;
        protected DropDownList ddl_Kind;
        protected TextBox tbxKeyword;
        protected Button btnSearch;
        protected SqlDataSource SqlDataSource1;
        protected GridView GridView1;

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Date1_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = DateTime.Today.AddYears(-1).ToShortDateString();//一年前
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = DateTime.Today.ToShortDateString();//今天
        }

        /// <summary>
        /// For a select, AffectedRows is the number of rows returned, so the label shows the
        /// filtered total.
        /// </summary>
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条信息";
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dropdown sits four levels below the grid inside the pager template; changing
            // that nesting makes the cast yield null and the next line throw.
            GridView gv = (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            gv.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);//页面每页大小
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = ddl.Parent.Parent.Parent.Parent as GridView;
            // Values are zero-based page indexes and texts one-based: with 3 pages the values are
            // 0, 1, 2 and the first text reads 第1页/共3页.
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
            ddl.SelectedValue = gv.PageIndex.ToString();
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            gv.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);//页面GridView
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Forcing the pager visible keeps the page dropdowns available even when everything
            // fits on one page.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        protected void lbtDelete_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(global::Web.Lib.ConnWeb);
            // DATEDIFF by day makes both ends inclusive whole days; kind matches as a prefix, so
            // an empty kind matches all, and the keyword anywhere in Subject.
            SqlCommand comm = new SqlCommand("DELETE FROM system_Log WHERE DATEDIFF(day, @date1, SendTime) >= 0 AND DATEDIFF(day, @date2, SendTime) <= 0 AND Kind LIKE @kind + '%' AND Subject LIKE '%' + @keyword + '%'", conn);
            comm.Parameters.AddWithValue("@date1", Date1.Text);
            comm.Parameters.AddWithValue("@date2", Date2.Text);
            comm.Parameters.AddWithValue("@kind", ddl_Kind.SelectedValue ?? "");
            comm.Parameters.AddWithValue("@keyword", tbxKeyword.Text);
            try
            {
                if (conn.State != ConnectionState.Open) { conn.Open(); }
                // ExecuteNonQuery runs inside the alert text, so the message carries the number of
                // rows deleted.
                ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：当前条件下的全部日志删除成功（共" + comm.ExecuteNonQuery().ToString() + "条）');", true);
                GridView1.DataBind();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                // The finally block closes and disposes the connection whether the delete succeeds
                // or throws.
                comm.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            string sql = "";
            foreach (GridViewRow row in GridView1.Rows)//循环选中删除
            {
                if ((row.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    if (string.IsNullOrEmpty(sql))
                    {
                        // Checked rows with keys 7 and 9 give Id=7 OR Id=9; when nothing is
                        // checked the text stays empty and no command runs.
                        sql = "Id=" + GridView1.DataKeys[row.RowIndex].Value.ToString();
                    }
                    else
                    {
                        sql += " OR Id=" + GridView1.DataKeys[row.RowIndex].Value.ToString();
                    }
                }
            }

            if (!string.IsNullOrEmpty(sql))
            {
                SqlConnection conn = new SqlConnection(global::Web.Lib.ConnWeb);
                SqlCommand comm = new SqlCommand("DELETE FROM system_Log WHERE " + sql, conn);
                try
                {
                    if (conn.State != ConnectionState.Open) { conn.Open(); }
                    ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：当前选择的日志批量删除成功（共" + comm.ExecuteNonQuery().ToString() + "条）');", true);
                    GridView1.DataBind();
                }
                catch (Exception)
                {
                    throw;
                }
                finally
                {
                    comm.Dispose();
                    conn.Close();
                    conn.Dispose();
                }
            }
        }

        protected void lbtDeleteAll_Init(object sender, EventArgs e)
        {
            // The button is enabled here only for the user named system; for anyone else it keeps
            // the state set in the markup.
            if (User.Identity.Name == "system"){ (sender as LinkButton).Enabled = true; }
        }

        [WebMethod]
        public static string getData(string date1, string date2, string kind, string search)
        {
            // Style 120 formats SendTime as yyyy-mm-dd hh:mi:ss, and rows come newest first.
            string json = Lib.ToJson(Lib.GetTable("system_Log", "CONVERT(varchar(19), SendTime, 120) AS date, url, subject, addresser", "kind = '" + Quote(kind) + "' AND DATEDIFF(day, '" + Quote(date1) + "', SendTime) >= 0 AND DATEDIFF(day, '" + Quote(date2) + "', SendTime) <= 0 AND subject LIKE '%" + Quote(search) + "%' ORDER BY SendTime DESC"));
            // The table JSON is wrapped with an empty error field, so callers read the rows from
            // data.
            return "{\"data\":" + json + ",\"error\":\"\"}";
        }

        private static string Quote(string value)
        {
            // A null becomes an empty string and each single quote is doubled, so O'Neil becomes
            // O''Neil inside the SQL literal.
            return (value ?? "").Replace("'", "''");
        }
    }
}
