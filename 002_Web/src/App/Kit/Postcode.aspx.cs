/*
 * Backs a postal code lookup page. A SqlDataSource-bound GridView gets a row-count label, a
 * page-size dropdown and a page-jump dropdown, each of which finds the grid four Parent levels up.
 * The static getData method searches system_Region and returns JSON.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Script.Serialization;
using System.Web.Services;

namespace Web.App.Kit
{
    public partial class Postcode : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        //1.邮政编码查询开始-------------
        //统计总信息条数
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // The select's AffectedRows is the number of matched rows shown in the label.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "条记录";
        }

        //调整页大小DropDownList
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv1 = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
            gv1.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
        }

        //根据总页数添加分页DropDownList项目
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = sender as DropDownList;
            GridView gv1 = ddlPageIndex.Parent.Parent.Parent.Parent as GridView;
            // Builds one item per page, with a zero-based value and a one-based "page of total"
            // text, and then selects the grid's current page.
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
            // The pager row is shown only when rows exist.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }

        [System.Web.Services.WebMethod]
        public static string getData(string search)
        {
            // A row matches when search appears in name, dbo.GetSpell(name), zip or tel, and an
            // empty search matches every row. ORDER BY code is added to the end of the filter
            // text, so results come back sorted by code.
            string v = Lib.ToJson(Lib.GetTable("system_Region", "name, zip, tel", "name LIKE '%" + Escape(search) + "%' OR dbo.GetSpell(name) LIKE '%" + Escape(search) + "%' OR zip LIKE '%" + Escape(search) + "%' OR tel LIKE '%" + Escape(search) + "%' ORDER BY code"));
            return "{\"data\":" + v + ",\"error\":\"\"}";
        }
        //1.邮政编码查询结束-------------     

        private static string Escape(string value)
        {
            // Doubles single quotes so the search text stays inside its LIKE literal. Null becomes
            // an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
