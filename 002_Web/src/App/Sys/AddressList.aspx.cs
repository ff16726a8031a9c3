/*
 * Lists the address-book contacts the current user may read. The kind and team dropdowns are bound
 * once, and the grid is rebound when a query is run. At Init the data source's select text gets a
 * permission condition for the signed-in user, and the row count from each select is shown in a
 * label.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.App.Sys
{
    public partial class AddressList : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Focus is set on every request, postbacks included.
            tbx_Keyword.Focus();
            if (!IsPostBack)
            {
                ddl_Kind.DataBind();
                ddl_Team.DataBind();
            }
        }
        protected void btn_Query_Click(object sender, EventArgs e)
        {
            // Running a query resets the kind filter to its first entry before the grid is
            // rebound.
            ddl_Kind.SelectedIndex = 0;
            GridView1.DataBind();
        }
        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows here is the number of rows the select returned.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "个联系人";
        }
        protected void tbx_RegionText_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onClick"] = "CleanValue('hdfRegion','tbxRegion')";
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        protected void tbx_IndustryText_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["onClick"] = "CleanValue('hdfIndustry','tbxIndustry')";
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        //查询条件
        protected void SqlDataSource1_Init(Object sender, EventArgs e)
        {
            // The added condition begins with AND, so the select text in the markup must already
            // end inside a WHERE clause.
            SqlDataSource1.SelectCommand += " AND " + Lib.MyRule("system_Address.RuleWrite", this.User.Identity.Name, 2);   //读权限：2
        }
    }
}
