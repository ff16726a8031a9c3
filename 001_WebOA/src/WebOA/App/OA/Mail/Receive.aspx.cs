/*
 * Code-behind for a received-mail list: the date boxes default to the last 30 days, the status
 * list is filled from Web.OA, and GridView1, fed by SqlDataSource1, shows the mails with paging
 * drop-downs. The data source's Selected event stores the row count in totalMails, and the
 * DataBound handler prefers it over the rows visible on the current page. Each bulk button walks
 * the grid rows, acts on every checked row's Id key through Web.OA, then rebinds.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace WebOA.App.OA.Mail
{
    public class Receive : Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected Label lblTotal;
        protected TextBox Date1;
        protected TextBox Date2;
        protected DropDownList ddlStatus;
        protected Label Label13;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;
        /// <summary>
        /// -1 means no Selected event has reported a count yet, so the label falls back to
        /// GridView1.Rows.Count, which is only the current page.
        /// </summary>
        private int totalMails = -1;

        protected void Date1_Init(object sender, EventArgs e)
        {
            // Month and day use two-digit formats, so the text comes out as yyyy-MM-dd.
            Date1.Text = DateTime.Now.AddDays(-30).Year.ToString() + "-" + DateTime.Now.AddDays(-30).ToString("MM") + "-" + DateTime.Now.AddDays(-30).ToString("dd");
        }

        protected void Date2_Init(object sender, EventArgs e)
        {
            Date2.Text = DateTime.Now.Year.ToString() + "-" + DateTime.Now.ToString("MM") + "-" + DateTime.Now.ToString("dd");
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            lblTotal.Text = "共有" + (totalMails >= 0 ? totalMails : GridView1.Rows.Count).ToString() + "封邮件";
        }

        protected void ddlStatus_Init(object sender, EventArgs e)
        {
            string[] ssql = Web.OA.GetMailStatusFlowText();

            int i;
            for (i = 0; i < ssql.Length; i++)
            {
                ddlStatus.Items.Add(new ListItem(ssql[i], ssql[i]));
            }

            // The default status is applied only on the first request without an id parameter, so
            // a postback keeps the user's choice.
            if (!IsPostBack && Request.QueryString["id"] == null)
                ddlStatus.SelectedValue = "待签收";

        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView1.PageSize = int.Parse(((DropDownList)sender).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            Web.Lib.GridViewPageIndexDDLInit(sender);
            // The pageIndex parameter is honoured only on the first request; after that the page
            // drop-down drives paging.
            if (!IsPostBack)
            {
                if (Request.QueryString["pageIndex"] != null)
                    GridView1.PageIndex = Convert.ToInt32(Request.QueryString["pageIndex"]);
            }
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView1.PageIndex = int.Parse(((DropDownList)sender).SelectedValue);
        }

        private void CountMails(object sender, SqlDataSourceStatusEventArgs e)
        {
            // For a select, AffectedRows carries the number of rows the query returned across all
            // pages.
            totalMails = e.AffectedRows;
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // The handler is attached during Init so it is in place before the grid's select runs.
            SqlDataSource1.Selected += CountMails;
            // QueryString lookups ignore case, so "Id" here and "id" below read the same
            // parameter.
            if (Request.QueryString["Id"] != null)
            {
                GridView1.PageIndex = (int)Web.OA.GetMailPageIndex(int.Parse(Request.QueryString["id"]));
            }
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i <= GridView1.Rows.Count - 1; i += 1)
            {
                //判断CheckBox是否被选中，如果是则执行删除。
                if (((CheckBox)GridView1.Rows[i].FindControl("cbxCheck")).Checked)
                    Web.OA.DeleteMail(GridView1.DataKeys[i].Values["Id"].ToString());
            }
            // Rebinding re-runs the select, so the grid and the total reflect the deleted mails.
            GridView1.DataBind();
        }

        protected void lbtReadAll_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i <= GridView1.Rows.Count - 1; i += 1)
            {
                //判断CheckBox是否被选中，如果是则执行读取。
                if (((CheckBox)GridView1.Rows[i].FindControl("cbxCheck")).Checked)
                    Web.OA.SetMailRead(GridView1.DataKeys[i].Values["Id"].ToString());
            }
            GridView1.DataBind();
        }

        protected void lbtSaveAll_Click(object sender, EventArgs e)
        {
            int i;
            for (i = 0; i <= GridView1.Rows.Count - 1; i += 1)
            {
                //判断CheckBox是否被选中，如果是则执行归档。
                if (((CheckBox)GridView1.Rows[i].FindControl("cbxCheck")).Checked)
                    Web.OA.SaveMail(GridView1.DataKeys[i].Values["Id"].ToString());
            }
            GridView1.DataBind();
        }
    }
}
