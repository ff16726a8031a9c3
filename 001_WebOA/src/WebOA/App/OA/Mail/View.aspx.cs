/*
 * Shows one internal mail and acts on it. The first load calls Web.OA.SetMailRead, and the
 * data-bound form gets a list of attachment links. Its buttons append a quick reply, copy the mail
 * into a new row for forwarding in Post.aspx, or archive or delete it through Web.OA and return to
 * Receive.aspx.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Mail
{
    /// <summary>
    /// Reads a mail (View.aspx?id=): marks it read by its recipient, lists its attachments; quick reply (appended
    /// to Comment), forward (Post.aspx with its body and attachments), archive and delete (Web.OA).
    /// </summary>
    public partial class View : System.Web.UI.Page
    {
        protected SqlDataSource SqlDataSource1;
        protected FormView FormView1;
        protected HtmlForm form1;

        string Id
        {
            // The id is parsed as an integer on each use, so "007" becomes "7". A missing or
            // non-numeric id throws instead of reaching the SQL built from it.
            get { return int.Parse(Request.QueryString["id"]).ToString(); }
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) Web.OA.SetMailRead(Id);
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // Links are listed only for a mail with Censor = 1; otherwise nothing is added.
            DataRow row = Web.Lib.GetFields("WebOA_Mail", "*", "Id = " + Id + " AND Censor = 1");
            if (row == null) return;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i <= 9; i++)
            {
                string name = Convert.ToString(row["File" + i + "Name"]);
                // Each slot with a file name gets a File.ashx link carrying the mail id and the
                // slot number fid, with the encoded name and the size with its unit.
                if (name != "") sb.Append("<a href=\"File.ashx?id=" + row["Id"] + "&amp;fid=" + i + "\">" + HttpUtility.HtmlEncode(name) + "</a> (" + Web.Lib.MaxUnit(Convert.ToInt64(row["File" + i + "Size"])) + ") ");
            }
            if (sb.Length > 0) form1.Controls.Add(new LiteralControl("<p id=\"Files\">附件：" + sb + "</p>"));
        }

        // Quick reply: the text with its writer and time, appended to the mail's comments.
        protected void SubmitButton_Click(object sender, EventArgs e)
        {
            TextBox comment = (TextBox)FormView1.FindControl("tbx_Comment");
            // Refuses a reply that is empty or only spaces, or longer than 500 characters.
            if (comment.Text.Trim() == "" || comment.Text.Length > 500)
            {
                ClientScript.RegisterStartupScript(GetType(), "alert", "alert('快速回复内容不能空且小于500个字符');", true);
                return;
            }
            // Writer name and text are HTML-encoded, and the time is formatted as yyyy-MM-dd HH:mm
            // inside one paragraph.
            SqlDataSource1.UpdateParameters["Comment"].DefaultValue = "<p>" + HttpUtility.HtmlEncode(Web.OA.UserName()) + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm") + "：" + HttpUtility.HtmlEncode(comment.Text) + "</p>";
            SqlDataSource1.UpdateParameters["Alarm"].DefaultValue = "0";
            SqlDataSource1.Update();
            // Rebinds so the new reply shows at once.
            FormView1.DataBind();
        }

        // Forward: a new mail with this one's body and attachments (the user's upload row Post.aspx takes up).
        protected void TransmitMail_Click(object sender, ImageClickEventArgs e)
        {
            DataRow row = Web.Lib.GetFields("WebOA_Mail", "Subject", "Id = " + Id);
            using (var conn = new System.Data.SqlClient.SqlConnection(Web.Lib.ConnWebOA))
            {
                // Deletes the user's earlier subject-less row, then copies this mail's body and
                // all ten attachment slots into a new subject-less row sent by the user. The
                // subject travels in the query string instead.
                var cmd = new System.Data.SqlClient.SqlCommand("DELETE FROM WebOA_Mail WHERE Subject IS NULL AND Addresser = @User; INSERT INTO WebOA_Mail (Body, BodySize, Addresser, AddresserText"
                    + Files() + ") SELECT Body, BodySize, @User, @Name" + Files() + " FROM WebOA_Mail WHERE Id = @Id", conn);
                cmd.Parameters.AddWithValue("@User", User.Identity.Name);
                cmd.Parameters.AddWithValue("@Name", Web.OA.UserName());
                cmd.Parameters.AddWithValue("@Id", int.Parse(Id));
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            // The subject gets the forward prefix and is URL-encoded for the query string.
            Response.Redirect("Post.aspx?subject=" + HttpUtility.UrlEncode("转发：" + row["Subject"]));
        }

        static string Files()
        {
            StringBuilder sb = new StringBuilder();
            // For i = 0 this appends ", File0, File0Name, File0Type, File0Size". The INSERT and
            // SELECT use the same list, so the columns line up.
            for (int i = 0; i <= 9; i++) sb.Append(", File" + i + ", File" + i + "Name, File" + i + "Type, File" + i + "Size");
            return sb.ToString();
        }

        protected void SaveMail_Click(object sender, ImageClickEventArgs e)
        {
            Web.OA.SaveMail(Id);
            Done("成功：邮件已归档！");
        }

        protected void DeleteMail_Click(object sender, ImageClickEventArgs e)
        {
            Web.OA.DeleteMail(Id);
            Done("成功：邮件已删除！");
        }

        private void Done(string message)
        {
            // Writes an alert and a jump to Receive.aspx, then Response.End stops the rest of the
            // page.
            Response.Write("<script>alert('" + message + "');location.href='Receive.aspx';</script>");
            Response.End();
        }
    }
}
