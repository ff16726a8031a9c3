/*
 * Runs a site-wide search whose key lives in the query string: the first request copies key into
 * tbxKey, the button redirects with it URL-encoded, the data source's Selected event shows the hit
 * count, and the pager drop-downs set the GridView's page size and index.
 */
using System;
using System.Web.UI.WebControls;

public partial class Sys_List : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            tbxKey.Text = Request.QueryString["key"];
        }
    }
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Sys/List.aspx?key=" + Server.UrlEncode(tbxKey.Text));
    }
    protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
        lgl_Msg.Text = "全站中搜索到<font color=red>" + e.AffectedRows.ToString() + "</font>条相关记录!";
    }
    protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The drop-down sits four parents below the GridView, inside its pager row; any other
        // nesting makes this cast null.
        GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
        gridView.PageSize = Convert.ToInt32(((DropDownList)sender).SelectedValue);
    }
    protected void ddlPageIndex_Init(object sender, EventArgs e)
    {
        DropDownList ddl = sender as DropDownList;
        GridView gridView = ddl.Parent.Parent.Parent.Parent as GridView;
        for (int i = 0; i < gridView.PageCount; i++)
        {
            // The values are zero-based: 3 pages give 0, 1 and 2, with texts from 第1页/共3页 to
            // 第3页/共3页.
            ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gridView.PageCount + "页", i.ToString()));
        }
        ddl.SelectedValue = gridView.PageIndex.ToString();
    }
    protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
    {
        GridView gridView = ((DropDownList)sender).Parent.Parent.Parent.Parent as GridView;
        gridView.PageIndex = Convert.ToInt32(((DropDownList)sender).SelectedValue);
    }
}
