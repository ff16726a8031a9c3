/*
 * Handles events of the mail settings FormView. In insert mode it fills empty port and timeout
 * boxes with defaults and stamps the owner with the signed-in user name. The SMTP login check box
 * enables or clears the SMTP credential fields, and a successful insert shows an alert and
 * redirects to the mailbox index. The UserName hidden field feeds the data source's Owner select
 * parameter.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WebOA.BLL;

namespace WebOA.App.OA.Mail
{
    public partial class Setting : WebOA.Common.BasePage
    {
        /// <summary>
        /// Only the insert template's box is wired to this handler, which is why it looks up the
        /// "0"-suffixed ID; an empty box gets 110, while a box that already holds text keeps it.
        /// </summary>
        public void POP3_PortTextBox_Init(object sender, EventArgs e)
        {
            FormView fv = FormView1;
            TextBox POP3_Port = fv.FindControl("POP3_PortTextBox0") as TextBox;
            if ("".Equals(POP3_Port.Text)) POP3_Port.Text = "110";
        }

        public void SMTP_PortTextBox_Init(object sender, EventArgs e)
        {
            FormView fv = FormView1;
            TextBox SMTP_Port = fv.FindControl("SMTP_PortTextBox0") as TextBox;
            if ("".Equals(SMTP_Port.Text)) SMTP_Port.Text = "25";
        }

        public void TimeoutTextBox_Init(object sender, EventArgs e)
        {
            FormView fv = FormView1;
            TextBox Timeout = fv.FindControl("TimeoutTextBox0") as TextBox;
            if ("".Equals(Timeout.Text)) Timeout.Text = "30";
        }

        public void SMTP_LoginCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            FormView fv = this.FormView1;
            CheckBox SMTP_Login = sender as CheckBox;
            // Insert-template controls carry a "0" suffix and edit-template ones carry none, so
            // "SMTP_UserNameTextBox" becomes "SMTP_UserNameTextBox0" when inserting.
            string suffix = fv.CurrentMode == FormViewMode.Insert ? "0" : "";
            TextBox SMTP_UserName = fv.FindControl("SMTP_UserNameTextBox" + suffix) as TextBox;
            TextBox SMTP_Password = fv.FindControl("SMTP_PasswordTextBox" + suffix) as TextBox;
            CheckBox SMTP_SavePass = fv.FindControl("SMTP_SavePassCheckBox" + suffix) as CheckBox;
            CheckBox SMTP_SPA = fv.FindControl("SMTP_SPACheckBox" + suffix) as CheckBox;
            if (SMTP_Login.Checked)
            {
                SMTP_UserName.Enabled = true;
                SMTP_Password.Enabled = true;
                SMTP_SavePass.Enabled = true;
                SMTP_SPA.Enabled = true;
            }
            else
            {
                // Unchecking also empties the user name and password and clears both flags, so a
                // record saved without SMTP login holds no SMTP credentials.
                SMTP_UserName.Enabled = false;
                SMTP_UserName.Text = "";
                SMTP_Password.Enabled = false;
                SMTP_Password.Text = "";
                SMTP_SavePass.Enabled = false;
                SMTP_SavePass.Checked = false;
                SMTP_SPA.Enabled = false;
                SMTP_SPA.Checked = false;
            }
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            WebOA.Common.JS.AlertAndRedirect("设置成功", "/App/OA/Mail/Receive.aspx");
        }
        /// <summary>
        /// Runs when the insert template's hidden field initialises; ExtractValues sends that
        /// field's value as the Owner field.
        /// </summary>
        public void hdf_Owner_Init(object sender, EventArgs e)
        {
            FormView fv = FormView1;
            HiddenField hdf_Owner = fv.FindControl("hdf_Owner") as HiddenField;
            hdf_Owner.Value = fv.Page.User.Identity.Name;
        }
        public void UserName_Init(object sender, EventArgs e)
        {
            this.UserName.Value = Page.User.Identity.Name;
        }
    }
}
