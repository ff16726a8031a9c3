using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.OA.Report.Adm
{
    /// <summary>
    /// Creates a report form (OA/Report/Post.aspx), or edits one (mode=edit&amp;id=): its name, the users who fill
    /// it in (Recipients), the deadline (RevertTime), published (Censor) and its form (Body). A form left empty
    /// takes the template chosen in ddlTemplate (the template's Comment).
    /// </summary>
    public partial class Post : Page
    {
        protected SqlDataSource SqlDataSource1;
        protected FormView FormView1;
        protected HiddenField _Id;
        protected DropDownList ddlTemplate;
        protected Literal ltlTip;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The head's script tag (uEditor's, not in the site) runs on into the page's blank string resource: left open,
            // it swallows the form in a browser. The head renders its title and style sheets only.
            Header.SetRenderMethodDelegate((w, head) => { foreach (Control c in head.Controls) c.RenderControl(w); });
            if (!IsPostBack)
            {
                if (Request.QueryString["mode"] == "edit") FormView1.DefaultMode = FormViewMode.Edit;
                _Id.DataBind();
                ddlTemplate.DataBind();
                return;
            }
            TextBox body = FormView1.FindControl("tbxBody") as TextBox;
            if (body != null && body.Text.Trim() == "" && ddlTemplate.SelectedValue != "0000")
                body.Text = Lib.GetField("WebOA_ReportKind", "Comment", "Code = '" + ddlTemplate.SelectedValue.Replace("'", "''") + "'");
        }

        protected void tbxSubject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void cbxCensor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void tbxRevertTime_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Today.AddDays(7).ToString("yyyy-MM-dd");
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = global::Web.OA.UserName();
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            MsgBox.AlertGo(this, "成功：当前表单创建成功！", "Post.aspx");
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            MsgBox.AlertGo(this, "成功：当前表单修改成功！", "Post.aspx?mode=edit&id=" + _Id.Value);
        }
    }
}
