/*
 * Pulls messages from the user's external POP3 mailbox into the internal inbox. On first load,
 * Fetch reads every message with the account stored in WebOA_MailSetting and caches a summary
 * table in Session["MailList"]. Later requests filter and bind only that cached table through
 * Bind, without contacting the server. Receive and Delete open a fresh connection and look the
 * cached uids up again among the server's current uids. They insert each message through
 * SqlDataSource0, whose Inserting handler reads the received field, or delete it, removing its row
 * from the cached table as they go.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using MailKit.Net.Pop3;
using MailKit.Security;
using MimeKit;

namespace WebOA.App.OA.Mail
{
    /// <summary>
    /// External mail (OutMail.aspx): the messages waiting on the POP3 server of the user's mail account
    /// (WebOA_MailSetting, as Kit/MailSettings stores it), listed in Session["MailList"]; one or all received into
    /// the user's inbox (WebOA_Mail, up to 10 attachments), one or all deleted from the server.
    /// </summary>
    public partial class OutMail : WebOA.UI.GridPage
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource0;
        protected HyperLink HyperLink1;
        protected Label lbl_Total, Label13;
        protected TextBox Date1, Date2, tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView0;
        protected Literal ltlTip;

        /// <summary>
        /// Set by Receive just before SqlDataSource0.Insert, so SqlDataSource0_Inserting can read
        /// the message being stored; it holds only the latest message.
        /// </summary>
        MimeMessage received;

        public OutMail()
        {
            // Date1Days and Date2Days are set to -30 and 0, the same values Mail/List sets.
            Date1Days = -30; Date2Days = 0;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first load contacts the server; postbacks reuse the session list, so new
            // messages appear after the page is opened again.
            if (!IsPostBack) Fetch();
            Bind();
        }

        Pop3Client Connect()
        {
            // When the user has several setting rows, the one with the smallest Id is used.
            DataRow set = Web.Lib.GetFields("WebOA_MailSetting", "TOP 1 *", "Owner = '" + User.Identity.Name.Replace("'", "''") + "' ORDER BY Id");
            // No row or an empty POP3 host stops here; Fetch turns the message into ltlTip text.
            if (set == null || Convert.ToString(set["POP3"]) == "") throw new InvalidOperationException("请先设置外部邮箱账号（个人办公：邮件设置）");
            Pop3Client client = new Pop3Client();
            // Timeout is stored in seconds and defaults to 60: a value of 30 gives 30000 ms.
            client.Timeout = (set["Timeout"] == DBNull.Value ? 60 : Convert.ToInt32(set["Timeout"])) * 1000;
            // An empty port means 110. POP3_SSL chooses TLS from the start of the connection,
            // otherwise a plain connection.
            client.Connect(set["POP3"].ToString(), int.Parse(Convert.ToString(set["POP3_Port"]) == "" ? "110" : set["POP3_Port"].ToString()),
                (bool)set["POP3_SSL"] ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            client.Authenticate(Convert.ToString(set["UserName"]), Web.OA.Password(set["Password"]));
            return client;
        }

        // The list of the messages on the server; the sender as the page writes it (HTML), the attachment flag from the message.
        void Fetch()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Id");
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Subject");
            dt.Columns.Add("Size", typeof(int));
            dt.Columns.Add("Attach", typeof(bool));
            dt.Columns.Add("From");
            try
            {
                using (Pop3Client client = Connect())
                {
                    IList<string> uids = client.GetMessageUids();
                    // Index i pairs with uids[i]. Each message is downloaded whole to read its
                    // date, sender and attachments, so listing costs one full download per
                    // message.
                    for (int i = 0; i < client.Count; i++)
                    {
                        MimeMessage m = client.GetMessage(i);
                        // A message without a date shows the current time. Attach is true when any
                        // attachment is a MimePart.
                        dt.Rows.Add(uids[i], m.Date == DateTimeOffset.MinValue ? DateTime.Now : m.Date.LocalDateTime, m.Subject ?? "",
                            client.GetMessageSize(i), m.Attachments.OfType<MimePart>().Any(), System.Web.HttpUtility.HtmlEncode(m.From.ToString()));
                    }
                    // Disconnect(true) sends QUIT, ending the POP3 session.
                    client.Disconnect(true);
                }
            }
            catch (Exception ex)
            {
                // On failure the table keeps the rows read so far, possibly none, and still
                // replaces the session list below.
                ltlTip.Text = "接收失败：" + System.Web.HttpUtility.HtmlEncode(ex.Message);
            }
            Session["MailList"] = dt;
        }

        DataTable List
        {
            // Before Fetch has run in this session, an empty table with no columns is returned,
            // which Bind checks for.
            get { return Session["MailList"] as DataTable ?? new DataTable(); }
        }

        // The list by the dates and the keyword (subject or sender).
        void Bind()
        {
            DataView view = List.DefaultView;
            DateTime d1, d2;
            string filter = "";
            // A column-less table has no Date or Subject to filter on, so the filter is skipped.
            if (List.Columns.Count > 0)
            {
                // DataView filters need dates as #MM/dd/yyyy#. The end date is moved a day on and
                // compared with <, so an end date of the 5th keeps mail from any time on the 5th.
                if (DateTime.TryParse(Date1.Text, out d1)) filter = "Date >= #" + d1.ToString("MM/dd/yyyy") + "#";
                if (DateTime.TryParse(Date2.Text, out d2)) filter += (filter == "" ? "" : " AND ") + "Date < #" + d2.AddDays(1).ToString("MM/dd/yyyy") + "#";
                // Quotes are doubled, and [ * % are bracketed because DataView LIKE treats * and %
                // as wildcards.
                string key = tbx_Keyword.Text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
                if (key != "") filter += (filter == "" ? "" : " AND ") + "(Subject LIKE '%" + key + "%' OR From LIKE '%" + key + "%')";
                view.RowFilter = filter;
            }
            // Counts the rows left after the filter.
            lbl_Total.Text = view.Count.ToString();
            GridView0.DataBind();
            // Keeps the pager row showing even when the grid has a single page.
            if (GridView0.BottomPagerRow != null) GridView0.BottomPagerRow.Visible = true;
        }

        // Receives the messages of the uids into the inbox, then takes them off the list.
        void Receive(IEnumerable<string> uids)
        {
            using (Pop3Client client = Connect())
            {
                // Server indexes can change between requests, so each cached uid is mapped to its
                // current index; a uid no longer on the server is skipped.
                IList<string> all = client.GetMessageUids();
                // Copied first, because rows are removed from List inside the loop and a
                // DefaultView sequence passed in would change while it is read.
                foreach (string uid in uids.ToList())
                {
                    int i = all.IndexOf(uid);
                    if (i < 0) continue;
                    received = client.GetMessage(i);
                    // Insert raises SqlDataSource0_Inserting, which takes the message from
                    // received.
                    SqlDataSource0.Insert();
                    DataRow row = List.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["Id"] == uid);
                    if (row != null) List.Rows.Remove(row);
                }
                client.Disconnect(true);
            }
            // Shown after any receive, even when no uid was found.
            HyperLink1.Visible = true;
        }

        // The values of the message received: sender, subject, body, attachments (the first 10).
        protected void SqlDataSource0_Inserting(object sender, SqlDataSourceCommandEventArgs e)
        {
            MimeMessage m = received;
            // The HTML body is preferred. Otherwise the text body is HTML-encoded with each
            // newline turned into <br />, and a message with neither stores an empty body.
            string body = m.HtmlBody ?? System.Web.HttpUtility.HtmlEncode(m.TextBody ?? "").Replace("\n", "<br />");
            MailboxAddress from = m.From.Mailboxes.FirstOrDefault();
            // Null values become DBNull. Each name must already be a parameter of the insert
            // command, or the indexer throws.
            Action<string, object> set = (name, value) => e.Command.Parameters["@" + name].Value = value ?? (object)DBNull.Value;
            set("Subject", m.Subject ?? "");
            set("Body", body);
            set("BodySize", body.Length);
            set("Memo", m.MessageId);
            set("Recipients", User.Identity.Name);
            set("RecipientsText", Web.OA.UserName());
            set("Addresser", from == null ? "" : from.Address);
            set("AddresserText", from == null ? "" : string.IsNullOrEmpty(from.Name) ? from.Address : from.Name);
            set("SendTime", m.Date == DateTimeOffset.MinValue ? DateTime.Now : m.Date.LocalDateTime);
            // Only MimePart attachments count, and anything past the tenth is dropped.
            List<MimePart> files = m.Attachments.OfType<MimePart>().Take(10).ToList();
            // All ten @File0 to @File9 parameters are added every time, DBNull for unused slots,
            // so the command always carries the full set. Size -1 lets a binary value of any
            // length pass.
            for (int i = 0; i < 10; i++)
            {
                System.Data.Common.DbParameter p = e.Command.CreateParameter();
                p.ParameterName = "@File" + i;
                p.DbType = DbType.Binary;
                p.Size = -1;
                p.Value = DBNull.Value;
                if (i < files.Count)
                {
                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Decodes the transfer encoding, so the stored bytes and FileNSize are
                        // those of the decoded file.
                        files[i].Content.DecodeTo(ms);
                        p.Value = ms.ToArray();
                        set("File" + i + "Size", (int)ms.Length);
                    }
                    set("File" + i + "Name", files[i].FileName ?? "file" + i);
                    set("File" + i + "Type", files[i].ContentType.MimeType);
                }
                e.Command.Parameters.Add(p);
            }
        }

        protected void GridView0_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
        {
            // The grid's select button works as receive: the key is the uid stored in the row's
            // Id.
            Receive(new[] { GridView0.DataKeys[e.NewSelectedIndex].Value.ToString() });
            // Cancelling keeps the grid from marking the row as selected.
            e.Cancel = true;
            ltlTip.Text = "成功：邮件已接收到收件箱！";
            Bind();
        }

        protected void lbt_RetrieveAll_Click(object sender, EventArgs e)
        {
            // Receives only the rows the current date and keyword filter shows, not the whole
            // cached list.
            Receive(List.DefaultView.Cast<DataRowView>().Select(r => (string)r["Id"]));
            ltlTip.Text = "成功：邮件已全部接收到收件箱！";
            Bind();
        }

        protected void GridView0_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            e.Cancel = true;
            if (e.RowIndex < 0) return; // the header's 全部删除 (lbt_DeleteAll_Click)
            Delete(new[] { GridView0.DataKeys[e.RowIndex].Value.ToString() });
        }

        protected void lbt_DeleteAll_Click(object sender, EventArgs e)
        {
            Delete(List.DefaultView.Cast<DataRowView>().Select(r => (string)r["Id"]));
        }

        // Deletes the messages of the uids from the server and from the list.
        void Delete(IEnumerable<string> uids)
        {
            using (Pop3Client client = Connect())
            {
                IList<string> all = client.GetMessageUids();
                foreach (string uid in uids.ToList())
                {
                    int i = all.IndexOf(uid);
                    // POP3 indexes do not shift while messages are marked deleted in one session;
                    // the server removes them at the QUIT sent by Disconnect(true).
                    if (i >= 0) client.DeleteMessage(i);
                    // The row is dropped from the list even when its message was already gone from
                    // the server.
                    DataRow row = List.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["Id"] == uid);
                    if (row != null) List.Rows.Remove(row);
                }
                client.Disconnect(true);
            }
            ltlTip.Text = "成功：邮件已从服务器删除！";
            Bind();
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The grid is bound from the session table, not a data source, so it has to be rebound
            // after paging changes.
            Web.Lib.GridViewPageIndexDDLSelectedIndexChanged(sender, e);
            Bind();
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            Web.Lib.GridViewPageSizeDDLSelectedIndexChanged(sender, e);
            Bind();
        }
    }
}
