/*
 * Uploads a file into an archive kind, or shows one archive with its download link. Page_Load
 * shows the upload panel only when the query has no id. Otherwise it renders the archive's
 * subject, file link, sender and time. btnSave_Click checks the kind's RuleWrite or RuleManage for
 * the user, stores the file bytes with one parameterized insert, and redirects to the new row's
 * view.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.OA.Archive
{
    /// <summary>
    /// An archive of a department kind (OA/Archive/Post.aspx): uploaded into the kind (?kind=) by its uploaders
    /// (RuleWrite) or managers (RuleManage), unlocked; or shown (?id=) with its file link.
    /// </summary>
    public partial class Post : Page
    {
        protected HtmlForm form1;
        protected Panel pnlPost;
        protected TextBox tbxSubject;
        protected FileUpload fupFile;
        protected Button btnSave;
        protected Literal ltlView;

        protected void Page_Load(object sender, EventArgs e)
        {
            int id;
            // The panel shows exactly when id is absent. A non-numeric id leaves ltlView empty.
            pnlPost.Visible = Request.QueryString["id"] == null;
            if (pnlPost.Visible || !int.TryParse(Request.QueryString["id"], out id)) return;
            DataRow row = Lib.GetFields("WebOA_Archive", "Id, Subject, File0Name, AddresserText, SendTime", "Id = " + id);
            // The link goes to File.ashx, which applies its own access rules before serving. The
            // text values are HTML-encoded.
            ltlView.Text = row == null ? "该文档不存在！" : "<h3>" + HttpUtility.HtmlEncode(row["Subject"]) + "</h3><p><a href=\"File.ashx?id=" + id + "&amp;down=1\">"
                + HttpUtility.HtmlEncode(row["File0Name"]) + "</a> " + HttpUtility.HtmlEncode(row["AddresserText"]) + " " + row["SendTime"] + "</p>";
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            string kind = Request.QueryString["kind"] ?? "", user = User.Identity.Name;
            DataRow rules = Lib.GetFields("WebOA_ArchiveKind", "RuleWrite, RuleManage", "Code = '" + kind.Replace("'", "''") + "'");
            // && binds tighter than ||, so this refuses when the kind row is missing or the user
            // is in neither rule.
            if (rules == null || !Lib.InRule(rules["RuleWrite"].ToString(), user, 0) && !Lib.InRule(rules["RuleManage"].ToString(), user, 0))
            {
                MsgBox.AjaxAlert(this, "失败：您没有在该分类上传文档的权限！");
                return;
            }
            if (!fupFile.HasFile)
            {
                MsgBox.AjaxAlert(this, "失败：请选择要上传的文件！");
                return;
            }
            // Path.GetFileName keeps only the last part of the name the client sent.
            string name = Path.GetFileName(fupFile.FileName);
            int id;
            using (SqlConnection conn = new SqlConnection(Lib.ConnWebOA))
            {
                // The uploader is also written as the archive's RuleManage, and Censor 0 stores it
                // unlocked. SCOPE_IDENTITY returns the Id of the row inserted in the same batch.
                SqlCommand cmd = new SqlCommand("INSERT INTO WebOA_Archive (Kind, Subject, Addresser, AddresserText, RuleManage, RuleManageText, File0, File0Name, File0Type, File0Size, Censor) VALUES (@Kind, @Subject, @User, @UserText, @User, @UserText, @File, @Name, @Type, @Size, 0); SELECT SCOPE_IDENTITY()", conn);
                cmd.Parameters.AddWithValue("@Kind", kind);
                // An empty subject falls back to the file name.
                cmd.Parameters.AddWithValue("@Subject", tbxSubject.Text.Trim() == "" ? name : tbxSubject.Text.Trim());
                cmd.Parameters.AddWithValue("@User", user);
                cmd.Parameters.AddWithValue("@UserText", global::Web.OA.UserName());
                // Size -1 maps to varbinary(max).
                cmd.Parameters.Add("@File", SqlDbType.VarBinary, -1).Value = fupFile.FileBytes;
                cmd.Parameters.AddWithValue("@Name", name);
                cmd.Parameters.AddWithValue("@Type", fupFile.PostedFile.ContentType ?? "");
                cmd.Parameters.AddWithValue("@Size", fupFile.PostedFile.ContentLength);
                conn.Open();
                id = Convert.ToInt32(cmd.ExecuteScalar());
            }
            // Redirects to this page with the new Id, which shows the stored archive.
            MsgBox.AlertGo(this, "成功：文档上传成功！", "Post.aspx?id=" + id);
        }
    }
}
