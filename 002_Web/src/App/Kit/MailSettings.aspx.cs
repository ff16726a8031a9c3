/*
 * Lets the signed-in user keep a mail account settings record through FormView1 and
 * SqlDataSource1, filtered by Owner set to the user name. The Init handlers fill the owner hidden
 * field and give the port and timeout boxes starting values. DataBound switches to insert mode
 * when the user has no record. The inserting and updating handlers replace the two password
 * parameters with Base64 text before the data source writes. The inserted and updated handlers
 * both show the same success alert.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

namespace Web.App.Kit
{
    public partial class MailSettings : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Limits the select to rows whose Owner is the current user name; this is set only
                // on the first request.
                SqlDataSource1.SelectParameters["Owner"].DefaultValue = User.Identity.Name;
            }
        }
        protected void hdf_Owner_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        /// <summary>
        /// The boxes start at 110 for POP3, 25 for SMTP and 60 seconds for the timeout.
        /// </summary>
        protected void POP3_PortTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "110";//POP3默认端口是110
        }
        protected void SMTP_PortTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "25";//smtp默认端口是25
        }
        protected void TimeoutTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "60";//邮箱超时在 60 秒
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('邮箱设置成功！');", true);
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('邮箱设置成功！');", true);
        }
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // When the user has no record yet, the form opens in insert mode so the first visit
            // shows empty fields instead of nothing.
            if (FormView1.DataItemCount == 0)
            {
                FormView1.ChangeMode(FormViewMode.Insert);
            }
        }
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // A non-empty password is stored as the Base64 of its UTF-8 bytes; "abc" becomes
            // "YWJj". When the box is empty, the parameter's default is left unchanged.
            string checkPassword = ((TextBox)FormView1.FindControl("tbxPassword")).Text;
            if (!string.IsNullOrEmpty(checkPassword))
                SqlDataSource1.InsertParameters["Password"].DefaultValue = Convert.ToBase64String(Encoding.UTF8.GetBytes(checkPassword));

            string checkSmtpPassword = ((TextBox)FormView1.FindControl("tbxSmtpPassword")).Text;
            if (!string.IsNullOrEmpty(checkSmtpPassword))
                SqlDataSource1.InsertParameters["SMTP_Password"].DefaultValue = Convert.ToBase64String(Encoding.UTF8.GetBytes(checkSmtpPassword));
        }
        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // The update path uses the same encoding, applied to the UpdateParameters.
            string checkPassword = ((TextBox)FormView1.FindControl("tbxPassword")).Text;
            if (!string.IsNullOrEmpty(checkPassword))
                SqlDataSource1.UpdateParameters["Password"].DefaultValue = Convert.ToBase64String(Encoding.UTF8.GetBytes(checkPassword));

            string checkSmtpPassword = ((TextBox)FormView1.FindControl("tbxSmtpPassword")).Text;
            if (!string.IsNullOrEmpty(checkSmtpPassword))
                SqlDataSource1.UpdateParameters["SMTP_Password"].DefaultValue = Convert.ToBase64String(Encoding.UTF8.GetBytes(checkSmtpPassword));
        }
    }
}
