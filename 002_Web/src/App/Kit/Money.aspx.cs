/*
 * Backs a per-user income and expense page. A GridView bound to SqlDataSource1 lists, pages, adds
 * and batch-deletes entries, and static web methods serve name suggestions, a date-range JSON
 * query and a JSON save. Init handlers fill the form: the search range defaults to the current
 * calendar year, and the new-entry date reuses the date part of the last saved entry kept in
 * ViewState. The web methods filter or stamp rows by the signed-in user name as Owner. The JSON
 * methods build SQL text by concatenation, passing values through Escape and column names through
 * IsColumn.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace Web.App.Kit
{
    public partial class Money : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns up to limit names from the current owner's entries where the name, joined to
        /// db.GetSpell of that name, contains q. Distinct runs before Take, so limit counts unique
        /// names rather than rows.
        /// </summary>
        [WebMethod]    
        public static string[] getItem(string q, int limit)
        {
            DB db = new DB();
            var contacts = db.system_Money.Where(a => a.Owner == HttpContext.Current.User.Identity.Name && (a.Name + db.GetSpell(a.Name)).Contains(q));
            return contacts.Select(a => Convert.ToString(a.Name)).Distinct().Take(limit).ToArray();
        }

        protected void Readonly(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void hdfUserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        /// <summary>
        /// The text is built as the year plus "-1-1" and then parsed, so the box shows January 1 of
        /// the current year in the server culture's short date form.
        /// </summary>
        protected void Date1_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-1-1").ToShortDateString();
        }
        /// <summary>
        /// This works the same way with "-12-31", so the default range ends on the last day of the
        /// current year.
        /// </summary>
        protected void Date2_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = Convert.ToDateTime(DateTime.Now.Year.ToString() + "-12-31").ToShortDateString();
        }
        
        //添加新收支项目初始化
        protected void tbxDate_Init(object sender, EventArgs e)
        {
            // ViewState["Date"] holds the date text of the last saved entry, set in btnSave_Click.
            // Remove(11) keeps its first 11 characters, the "yyyy-MM-dd " date and space, and the
            // current time is added after them.
            if (ViewState["Date"] != null)
                ((TextBox)sender).Text = ViewState["Date"].ToString().Remove(11) + DateTime.Now.ToLongTimeString();
            else
                ((TextBox)sender).Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
        protected void tbxName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }
        /// <summary>
        /// The box selects its whole value on focus, so typing replaces the amount instead of
        /// adding to it.
        /// </summary>
        protected void tbxIncome_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["OnFocus"] = "this.select()";
        }
        protected void tbxPayout_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["OnFocus"] = "this.select()";
        }

        //1.基本信息一览开始-------------
        //统计总信息条数
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // The select reports its row count as AffectedRows, and that count is the total shown
            // above the grid.
            lblTotal.Text = "当前有" + e.AffectedRows.ToString() + "条记录";
        }

        //调整页大小DropDownList
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Four Parent hops lead from the dropdown in the pager template to the GridView. If
            // the dropdown's nesting in the markup changes, gv1 is no longer the grid.
            GridView gv1 = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv1.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        //根据总页数添加分页DropDownList项目
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = sender as DropDownList;
            GridView gv1 = ddlPageIndex.Parent.Parent.Parent.Parent as GridView;
            // Adds one item per page. Each value is the zero-based index and each text is the
            // one-based page out of the total, so a PageCount of 3 gives values 0, 1 and 2.
            for (int i = 0; i < gv1.PageCount; i++)
            {
                ddlPageIndex.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv1.PageCount + "页", i.ToString()));
            }
            ddlPageIndex.SelectedValue = gv1.PageIndex.ToString();
        }

        //转到指定页的DropDownList
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv1 = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv1.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        //在没数据的情况下不显示分页控件
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // The pager row is made visible only when the grid has rows, so an empty result shows
            // no paging controls.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }
        //编辑时隐藏Footer
        protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // The footer holds the new-entry inputs. It is hidden while a row is being edited and
            // is shown again after a cancel or an update.
            GridView1.ShowFooter = false;
        }
        //编辑后显示Footer
        protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            GridView1.ShowFooter = true;
        }
        protected void GridView1_RowUpdated(object sender, GridViewUpdatedEventArgs e)
        {
            GridView1.ShowFooter = true;
        }
        //删除选中行（批量删除）
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int key;
            // Each checked row is deleted with its own Delete call, keyed by DataKeys[...].Value
            // as original_Id. A tip line and a log entry follow each delete, and both read
            // Values["Name"], so the grid's data keys must include Name as well as the Id.
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    key = gvr.RowIndex;
                    SqlDataSource1.DeleteParameters["original_Id"].DefaultValue = GridView1.DataKeys[key].Value.ToString();
                    SqlDataSource1.Delete();
                    ltlTip.Text += (ltlTip.Text == "" ? "" : "<br />") + "·收支项目“" + GridView1.DataKeys[key].Values["Name"].ToString() + "”删除成功！";
                    Lib.MyLog("应用日志", 1, "收支项目“" + GridView1.DataKeys[key].Values["Name"].ToString() + "”删除成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

        //footer栏中的合计设置
        protected void FormView11_DataBound(object sender, EventArgs e)
        {
            ((Label)((FormView)sender).Parent.FindControl("SumPayout")).Text = ((System.Data.DataRowView)((FormView)sender).DataItem)["SumPayout"].ToString();
            ((Label)((FormView)sender).Parent.FindControl("SumProfit")).Text = ((System.Data.DataRowView)((FormView)sender).DataItem)["SumProfit"].ToString();
        }

        //添加新收支项目
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // NamingContainer is the grid row that holds the clicked button, so FindControl reads
            // that row's own input boxes. All values reach the insert as text, and Owner comes
            // from the current user.
            GridViewRow row = ((Button)sender).NamingContainer as GridViewRow;
            string name = ((TextBox)row.FindControl("tbxName")).Text;
            SqlDataSource1.InsertParameters["Date"].DefaultValue = ((TextBox)row.FindControl("tbxDate")).Text;
            SqlDataSource1.InsertParameters["Name"].DefaultValue = name;
            SqlDataSource1.InsertParameters["Description"].DefaultValue = ((TextBox)row.FindControl("tbxDescription")).Text;
            SqlDataSource1.InsertParameters["Income"].DefaultValue = ((TextBox)row.FindControl("tbxIncome")).Text;
            SqlDataSource1.InsertParameters["Payout"].DefaultValue = ((TextBox)row.FindControl("tbxPayout")).Text;
            SqlDataSource1.InsertParameters["Owner"].DefaultValue = User.Identity.Name;
            try
            {
                SqlDataSource1.Insert();
                ltlTip.Text = "·收支项目“" + name + "”添加成功！";
                // Saving the date text lets tbxDate_Init reuse it for the next new entry.
                // PageIndex is set to PageCount, which is one past the last zero-based index as
                // counted before the insert.
                ViewState["Date"] = ((TextBox)row.FindControl("tbxDate")).Text;
                GridView1.PageIndex = GridView1.PageCount;
            }
            catch (Exception) { throw; }
        }

        //1.基本信息一览结束-------------     

        //2.图表显示开始-------------    
        [System.Web.Services.WebMethod]
        public static string getData(string date1, string date2, string search)
        {
            // Selects rows whose Date is on or after date1 and on or before date2, counted in
            // whole days by DATEDIFF. The name or dbo.GetSpell(name) must also contain search; an
            // empty search gives '%%', which matches every name. Dates come back as 19-character
            // ISO text, amounts are converted to INT, and rows are ordered by date.
            string v = Lib.ToJson(Lib.GetTable("system_Money", "id, CONVERT(varchar(19), Date, 126) AS date, name, description, CONVERT(INT,Income) AS income, CONVERT(INT,Payout) AS payout", "Owner = '" + Escape(HttpContext.Current.User.Identity.Name) + "' AND DATEDIFF(day, '" + Escape(date1) + "', Date) >= 0 AND DATEDIFF(day, '" + Escape(date2) + "', Date) <= 0 AND (Name LIKE '%" + Escape(search) + "%' OR dbo.GetSpell(Name) LIKE '%" + Escape(search) + "%') ORDER BY Date"));
            // The JSON array is wrapped in the same {data, error} shape that setData returns.
            return "{\"data\":" + v + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string setData(string json)
        {
            System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
            jss.MaxJsonLength = Int32.MaxValue;
            try
            {
                Dictionary<string, object> dic = jss.Deserialize<Dictionary<string, object>>(json);
                // A null or empty id means insert, because Convert.ToString gives "" for null. A
                // json object with no "id" key throws, and the catch below returns that message as
                // the error.
                if (Convert.ToString(dic["id"]) == "")
                {
                    // The column list starts with owner and the value list starts with the quoted
                    // user name. Each allowed key then adds to both lists in the same order, and
                    // keys that are not allowed are dropped. For example,
                    // {"id":"","name":"x","income":"5"} gives "owner,name,income" and
                    // "'user','x','5'".
                    string s1 = "owner";
                    string s2 = "'" + Escape(HttpContext.Current.User.Identity.Name) + "'";
                    foreach (KeyValuePair<string, object> kvp in dic)
                    {
                        if (kvp.Key != "id" && IsColumn(kvp.Key))
                        {
                            s1 += "," + kvp.Key;
                            s2 += ",'" + Escape(Convert.ToString(kvp.Value)) + "'";
                        }
                    }
                    // On success, the owner's largest Id is read back and returned as the new
                    // record's id.
                    if(Lib.Insert("system_Money", s1, s2))
                        return "{\"data\":\"" + Lib.GetMaxId("system_Money", "Owner = '" + Escape(HttpContext.Current.User.Identity.Name) + "'") + "\",\"error\":\"\"}"; //返回新记录的ID
                    return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                }
                else
                {
                    // The id key becomes the WHERE clause, combined with Owner so a row is only
                    // updated for its own user. Every other allowed key becomes a "col = 'value'"
                    // pair in the SET list.
                    string s1 = "";
                    string s2 = "";
                    foreach (KeyValuePair<string, object> kvp in dic)
                    {
                        if (kvp.Key == "id")
                            s2 = "Id = '" + Escape(Convert.ToString(kvp.Value)) + "' AND Owner = '" + Escape(HttpContext.Current.User.Identity.Name) + "'";
                        else if (IsColumn(kvp.Key))
                            s1 += (s1 == "" ? "" : ",") + kvp.Key + " = '" + Escape(Convert.ToString(kvp.Value)) + "'";
                    }
                    if(Lib.SetField("system_Money", s1, s2))
                        return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                    return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";

                }
            }
            catch (Exception ex) { return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}"; }
        }
        //2.图表显示结束-------------    

        private static string Escape(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal. Null
            // becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private static bool IsColumn(string name)
        {
            // Only these five names pass, compared without regard to case. The key is then used in
            // SQL exactly as the client sent it.
            string[] columns = { "date", "name", "description", "income", "payout" };
            return name != null && Array.Exists(columns, c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
