using System;
using System.Collections.Specialized;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.OA.News.Adm
{
    /// <summary>
    /// Posts a notice (OA/News/Adm/Post.aspx), or edits (mode=edit&amp;id=) or reads (mode=read&amp;id=) one: into a
    /// kind the user may write to (the kind's RuleWrite). Attachments go up first through Upload.ashx into
    /// the user's draft row (Subject NULL), whose Id hdfId keeps; the post then fills that row.
    /// </summary>
    public partial class Post : Page
    {
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfId, hdfKind;
        protected FormView FormView1;
        protected HtmlForm form1;
        private readonly string table;
        private readonly int unit;

        public Post() : this("WebOA_News") { }

        /// <summary>The same page over another module's items (Lore/Adm/Post): the table (its kinds are table + "Kind") and the
        /// unit of its sizes in bytes.</summary>
        protected Post(string table, int unit = 1)
        {
            this.table = table;
            this.unit = unit;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                switch (Request.QueryString["mode"])
                {
                    case "read": FormView1.DefaultMode = FormViewMode.ReadOnly; break;
                    case "edit": FormView1.DefaultMode = FormViewMode.Edit; break;
                }
            }
            // The attachment list and upload box (their markup is not in the page).
            form1.Controls.Add(new LiteralControl("<p>附件：<span id=\"Files\"></span>" + (FormView1.CurrentMode == FormViewMode.ReadOnly ? "" :
                " <input type=\"file\" id=\"upFile\" multiple=\"multiple\" onchange=\"upload(this, 'Upload.ashx', 'hdfId', 'hdfKind', '../File.ashx')\" />") +
                "</p><script src=\"../../../Page.js\"></script>"));
        }

        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            ((DropDownList)sender).Attributes["onchange"] = "document.getElementById('hdfKind').value = this.value;";
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = global::Web.OA.UserName();
        }

        // Only into a kind the user may write to; a draft with attachments is filled instead of a new row.
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string kind = Convert.ToString(e.Values["Kind"]);
            if (kind == "" || !Lib.InRule(Lib.GetField(table + "Kind", "RuleWrite", "Code = '" + kind.Replace("'", "''") + "'"), User.Identity.Name, 1)
                || Lib.CountCode(table + "Kind", "Code = '" + kind.Replace("'", "''") + "'") == 0)
            {
                e.Cancel = true;
                MsgBox.AjaxAlert(this, "失败：您没有在该分类发布信息的权限！");
                return;
            }
            if (hdfId.Value != "")
            {
                ((IDataSource)SqlDataSource1).GetView("").Update(new OrderedDictionary { { "Id", hdfId.Value } }, e.Values, null, delegate { return true; });
                e.Cancel = true;
                MsgBox.AlertGo(this, "成功：当前信息发布成功！", "Post.aspx");
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            MsgBox.AlertGo(this, "成功：当前信息发布成功！", "Post.aspx");
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            MsgBox.AlertGo(this, "成功：当前信息修改成功！", "Post.aspx?mode=read&id=" + hdfId.Value);
        }

        // The attachments: of the notice shown, or of the user's draft when posting.
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            DropDownList ddl = FormView1.FindControl("ddl_Kind") as DropDownList;
            if (ddl != null) hdfKind.Value = ddl.SelectedValue;
            DataRow row;
            if (FormView1.DataItem != null) row = ((DataRowView)FormView1.DataItem).Row;
            else row = Lib.GetFields(table, "TOP 1 *", "Subject IS NULL AND Addresser = '" + User.Identity.Name.Replace("'", "''") + "' ORDER BY Id");
            if (row == null) return;
            hdfId.Value = row["Id"].ToString();
            ClientScript.RegisterStartupScript(GetType(), "files", WebOA.App.OA.News.View.FilesScript(row, "../File.ashx", unit), true);
        }
    }
}
