using System;
using System.Collections.Specialized;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.OA.Mail
{
    /// <summary>
    /// Writes a mail (OA/Mail/Post.aspx): to users (SelectUser) or outside addresses (SelectEmail), sent or kept
    /// as a draft (草稿: Censor is stored inverted); a draft is edited and sent later (mode=edit&amp;id=); a reply
    /// comes with recipients, recipientstext and subject in the query. Attachments go up first through
    /// Upload.ashx into the user's upload row (Subject NULL), whose Id hdfId keeps; the mail then fills that row.
    /// Outside addresses get the mail over SMTP (global::Web.OA.SendOutMail).
    /// </summary>
    public partial class Post : Page
    {
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfId, Addresser;
        protected FormView FormView1;
        protected HtmlForm form1;

        protected void Page_PreInit(object sender, EventArgs e)
        {
            if (Request.QueryString["mode"] == "edit") FormView1.DefaultMode = FormViewMode.Edit;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The attachment list and upload box (their markup is not in the page).
            form1.Controls.Add(new LiteralControl("<p>附件：<span id=\"Files\"></span> <input type=\"file\" id=\"upFile\" multiple=\"multiple\" onchange=\"upload(this, 'Upload.ashx', 'hdfId', 'hdfId', 'File.ashx')\" /></p><script src=\"../../Page.js\"></script>"));
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = global::Web.OA.UserName();
        }

        // A reply: "回复：" and the subject of the mail replied to.
        protected void tbxSubject_Init(object sender, EventArgs e)
        {
            string subject = Request.QueryString["subject"];
            if (!IsPostBack && subject != null) ((TextBox)sender).Text = (Request.QueryString["recipients"] != null ? "回复：" : "") + subject;
        }

        // Recipients come from the pickers (or the reply link), not typed.
        protected void Readonly_Init(object sender, EventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            tbx.Attributes["readonly"] = "readonly";
            if (!IsPostBack && Request.QueryString["recipientstext"] != null) tbx.Text = Request.QueryString["recipientstext"];
        }

        protected void cbxCensor_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) ((CheckBox)sender).Checked = false;
        }

        // A mail goes to somebody; one with attachments fills the upload row.
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            if (NoRecipients(e.Values))
            {
                e.Cancel = true;
                return;
            }
            if (hdfId.Value != "")
            {
                ((IDataSource)SqlDataSource1).GetView("").Update(new OrderedDictionary { { "Id", hdfId.Value } }, e.Values, null, delegate { return true; });
                e.Cancel = true;
                Done((bool)e.Values["Censor"], int.Parse(hdfId.Value));
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Done((bool)e.Values["Censor"], Lib.GetMaxId("WebOA_Mail", "Addresser = '" + User.Identity.Name.Replace("'", "''") + "'"));
        }

        // The edit form has no bound draft box: the box as ticked now.
        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            e.NewValues["Censor"] = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked;
            if (NoRecipients(e.NewValues)) e.Cancel = true;
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Done((bool)e.NewValues["Censor"], int.Parse(Request.QueryString["id"]));
        }

        bool NoRecipients(IOrderedDictionary values)
        {
            if (Convert.ToString(values["Recipients"]).Trim() == "") values["Recipients"] = Convert.ToString(values["RecipientsText"]).Trim();
            if (Convert.ToString(values["Recipients"]) != "") return false;
            MsgBox.AjaxAlert(this, "失败：请选择收件人！");
            return true;
        }

        private void Done(bool draft, int id)
        {
            string error = draft ? "" : global::Web.OA.SendOutMail(id);
            string message = draft ? "成功：邮件已保存到草稿箱！" : error == "" ? "成功：邮件发送成功！" : "邮件已发送到内部收件人，外部邮件发送失败：" + error;
            MsgBox.AlertGo(this, message, "Post.aspx");
        }

        // The attachments: of the draft edited, or of the user's upload row; a reply's recipients.
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            DataRow row;
            if (FormView1.DataItem != null) row = ((DataRowView)FormView1.DataItem).Row;
            else row = Lib.GetFields("WebOA_Mail", "TOP 1 *", "Subject IS NULL AND Addresser = '" + User.Identity.Name.Replace("'", "''") + "' ORDER BY Id");
            HiddenField recipients = FormView1.FindControl("hdfRecipients") as HiddenField;
            if (recipients != null && !IsPostBack && Request.QueryString["recipients"] != null) recipients.Value = Request.QueryString["recipients"];
            if (row == null) return;
            hdfId.Value = row["Id"].ToString();
            ClientScript.RegisterStartupScript(GetType(), "files", WebOA.App.OA.News.View.FilesScript(row, "File.ashx"), true);
        }
    }
}
