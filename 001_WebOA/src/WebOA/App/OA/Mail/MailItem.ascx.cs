/*
 * Fills the home panel's mail box. At Init the data source query gains Web.OA.InboxWhere and
 * newest-first order, with the current user bound as Recipient. Each successful select shows the
 * row count in brackets, and lblSpace compares the bytes from Used.Size with the user's MailSpace
 * in MB.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Mail
{
    /// <summary>
    /// Home-panel item of the mail (MailItem.ascx, on ~/App/Main.aspx): the newest mails of the user's inbox,
    /// the count, and the mailbox space used against the user's MailSpace.
    /// </summary>
    public partial class MailItem : UserControl
    {
        protected SqlDataSource SqlDataSource1;
        protected Image Image1;
        protected Label lblTitle, lblTotal, lblSpace;
        protected ImageButton ibtMore;
        protected GridView GridView1;

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            SqlDataSource1.SelectCommand += " AND " + Web.OA.InboxWhere + " ORDER BY SendTime DESC";
            // Added before the select runs, so the appended inbox condition can bind the user.
            SqlDataSource1.SelectParameters.Add("Recipient", Page.User.Identity.Name);
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lblTotal.Text = "(" + e.AffectedRows + ")";
        }

        protected void lblTitle_Init(object sender, EventArgs e)
        {
            lblTitle.Text = "内部邮件";
        }

        protected void lblSpace_Init(object sender, EventArgs e)
        {
            string user = Page.User.Identity.Name;
            // A null MailSpace shows as 0M. The used part is printed with its unit by
            // Web.Lib.MaxUnit.
            lblSpace.Text = "已用" + Web.Lib.MaxUnit(Admin.Used.Size(user)) + "/" + Web.Lib.GetField("system_UserDetail", "ISNULL(MailSpace,0)", "UserName = '" + user.Replace("'", "''") + "'") + "M";
        }

        protected void gdvMailItem_RowDataBound(object sender, GridViewRowEventArgs e)
        {
        }
    }
}
