/*
 * Exercises the mail pages over HTTP as the administrator and one added user: sending with an
 * attachment, reading, replying, archiving, deleting, drafts, the outside-mail settings, and a
 * round trip through SMTP and POP3. Send fills the compose form the same way each time, so only
 * the draft flag, the page and the button change. MailId and Row0 pick ids and postback prefixes
 * out of listings by an exact subject. A file uploaded to Upload.ashx with an empty id just before
 * a Send is expected to turn up as that mail's attachment.
 */
namespace Web.Tests
{
    // Office automation, mail (App/OA/Mail): writing (Post.aspx, Upload.ashx), the inbox (Receive.aspx), reading
    // (View.aspx, File.ashx), the archive (Save.aspx), sent mail (List.aspx), drafts (Draft.aspx), outside mail over
    // SMTP and POP3 (Kit/MailSettings.aspx, OutMail.aspx; the servers start.sh runs), the administration (Admin/Admin.aspx,
    // Admin/Used.aspx). The trial allows 5 users in all: these tests add one and delete it.
    public class OaMailTests
    {
        /// <summary>
        /// P is the compose page. Replies and draft edits add query strings to it.
        /// </summary>
        const string P = "App/OA/Mail/Post.aspx";

        // The row of OutMail.aspx's list (GridView0) that shows the subject.
        static string Row0(string list, string subject) =>
            Regex.Match(list, "__doPostBack\\(&#39;(GridView0\\$ctl\\d+)\\$lbt_Retrieve&#39;[^<]*</a>\\s*</td><td[^>]*>[^<]*</td><td>" + Regex.Escape(subject) + "</td>").Groups[1].Value;

        // The compose form as a browser posts it after the pickers: recipients' names shown, their accounts hidden.
        static async Task<string> Send(Site site, string url, string page, string subject, string recipients, bool draft, string button = "FormView1$btnSave")
        {
            // The same recipients string goes into both the shown and the hidden box, so the tests
            // pass account names or an address and never display names.
            var fields = new Dictionary<string, string> { { "FormView1$tbxSubject", subject }, { "FormView1$tbxRecipients", recipients },
                { "FormView1$hdfRecipients", recipients }, { "FormView1$tbxBody", "<p>正文" + subject + "</p>" }, { button, "发送" } };
            // Ticking cbxCensor is what sends the save to the draft box and not to the recipients.
            if (draft) fields["FormView1$cbxCensor"] = "on";
            return (await site.PostForm(url, page, fields)).body;
        }

        /// <summary>
        /// The id comes from the first View.aspx link whose text is exactly the subject, or is
        /// empty when there is none.
        /// </summary>
        static string MailId(string list, string subject) =>
            Regex.Match(list, "OA/Mail/View.aspx\\?id=(\\d+)[^>]*>" + Regex.Escape(subject) + "<").Groups[1].Value;

        [Fact]
        public async Task AMailWithAnAttachmentIsSentReadRepliedArchivedAndDeleted()
        {
            var admin = await Admin();
            string user = "m" + Id(), subject = "邮件" + Id(), second = "再一封" + Id();
            await AddUser(admin, user);
            try
            {
                // The upload happens before the mail exists, so its id is empty. The JSON answer
                // names the file, and the first Send below is expected to carry it, as the
                // attachment link in View shows.
                var up = await admin.PostMultipart("App/OA/Mail/Upload.ashx", "", new Dictionary<string, string> { { "id", "" } }, "file0", "note.txt", "text/plain", Encoding.UTF8.GetBytes("attached " + subject));
                Assert.Contains("\"fileName\":\"note.txt\"", up.body);
                Assert.Contains("成功：邮件发送成功！", await Send(admin, P, (await admin.Get(P)).body, subject, user, false));
                // The second mail is the one later deleted, while the first is archived.
                Assert.Contains("成功：邮件发送成功！", await Send(admin, P, (await admin.Get(P)).body, second, user, false));
                Assert.Contains(">" + subject + "<", (await admin.Get("App/OA/Mail/List.aspx")).body);

                var other = await SignIn(user, "secret1");
                var inbox = (await other.Get("App/OA/Mail/Receive.aspx")).body;
                // Both ids are read before any reading, because the default inbox drops a mail
                // once it has been read, as checked below.
                string id = MailId(inbox, subject), id2 = MailId(inbox, second);
                Assert.NotEqual("", id);
                Assert.Contains(">" + subject + "<", (await other.Get("App/Main.aspx")).body);

                // Read: the attachment, then out of the unread list; a quick reply is appended.
                var view = (await other.Get("App/OA/Mail/View.aspx?id=" + id)).body;
                Assert.Contains("正文" + subject, view);
                // fid=0 addresses the first attachment, and "&amp;" is how the link's "&" appears
                // in the markup.
                Assert.Contains("File.ashx?id=" + id + "&amp;fid=0\">note.txt<", view);
                Assert.Equal("attached " + subject, (await other.Get("App/OA/Mail/File.ashx?id=" + id + "&fid=0")).body);
                Assert.DoesNotContain(">" + subject + "<", (await other.Get("App/OA/Mail/Receive.aspx")).body);
                // The quick reply posts back to the view page itself, and the comment shows on the
                // page that returns.
                view = (await other.PostForm("App/OA/Mail/View.aspx?id=" + id, view, new Dictionary<string, string> {
                    { "FormView1$tbx_Comment", "收到" + subject }, { "FormView1$SubmitButton", "快速回复" } })).body;
                Assert.Contains("收到" + subject, view);

                // Reply by mail: the reply link's form, to the sender.
                string reply = P + "?recipients=admin&recipientstext=" + Uri.EscapeDataString("系统管理员") + "&subject=" + Uri.EscapeDataString(subject);
                // The reply address carries the sender's account, display name and subject, all
                // escaped. The form prefills the subject with the reply prefix, and Send posts to
                // that same address.
                var form = (await other.Get(reply)).body;
                Assert.Contains("value=\"回复：" + subject + "\"", form);
                Assert.Contains("成功：邮件发送成功！", await Send(other, reply, form, "回复：" + subject, "admin", false));
                Assert.Contains(">回复：" + subject + "<", (await admin.Get("App/OA/Mail/Receive.aspx")).body);

                // Archive: out of the inbox into the archive, with its attachment.
                Assert.Contains("成功：邮件已归档！", (await other.PostForm("App/OA/Mail/View.aspx?id=" + id, view,
                    new Dictionary<string, string> { { "FormView1$SaveMail.x", "1" }, { "FormView1$SaveMail.y", "1" } })).body);
                // The archive keeps both the mail and its attachment name.
                var save = (await other.Get("App/OA/Mail/Save.aspx")).body;
                Assert.Contains(subject, save);
                Assert.Contains("note.txt", save);

                // Delete: out of the inbox (all read states), the sender keeps it.
                view = (await other.Get("App/OA/Mail/View.aspx?id=" + id2)).body;
                // DeleteMail, like SaveMail above it, is an image button, so its click is posted
                // as .x and .y coordinates, not as a value.
                Assert.Contains("成功：邮件已删除！", (await other.PostForm("App/OA/Mail/View.aspx?id=" + id2, view,
                    new Dictionary<string, string> { { "FormView1$DeleteMail.x", "1" }, { "FormView1$DeleteMail.y", "1" } })).body);
                // "全部" in ddlStatus searches every read state. Neither mail may appear: the first
                // was archived and the second deleted.
                inbox = (await other.PostForm("App/OA/Mail/Receive.aspx", (await other.Get("App/OA/Mail/Receive.aspx")).body,
                    new Dictionary<string, string> { { "ddlStatus", "全部" }, { "btnSearch", "搜索" } })).body;
                Assert.DoesNotContain(subject, inbox);
                Assert.DoesNotContain(second, inbox);
                // Deleting in the inbox leaves the sender's copy in the sent list.
                Assert.Contains(">" + second + "<", (await admin.Get("App/OA/Mail/List.aspx")).body);

                // The administrator sees all mail; Used shows each user's mailbox size.
                var adm = (await admin.Get("App/OA/Mail/Admin/Admin.aspx")).body;
                // Date1 and Date2 are sent back with the values the page shows, so only the
                // keyword narrows the search, and the first subject must drop out.
                var all = (await admin.PostForm("App/OA/Mail/Admin/Admin.aspx", adm, new Dictionary<string, string> {
                    { "Date1", Value(adm, "Date1") }, { "Date2", Value(adm, "Date2") }, { "tbx_Keyword", second }, { "btnSearch", "搜索" } })).body;
                Assert.Contains("<td>" + second + "</td>", all);
                Assert.DoesNotContain("<td>" + subject + "</td>", all);
                var used = (await admin.Get("App/OA/Mail/Admin/Used.aspx")).body;
                Assert.Matches("<td>admin</td><td>系统管理员</td><td>[0-9.]+(B|KB)</td><td>100</td>", used);
                Assert.Matches("<td>" + user + "</td><td>测试" + user + "</td><td>[1-9][0-9]*B</td><td>10</td>", used); // the reply it sent
            }
            finally
            {
                // The full user name is passed here, unlike the files tests, which pass the id.
                await DeleteUsers(admin, user);
            }
        }

        [Fact]
        public async Task ADraftIsSavedAndSentLaterAndAMailToNobodyIsRefused()
        {
            var admin = await Admin();
            string subject = "草稿" + Id();
            var page = (await admin.Get(P)).body;
            // With no recipient the page refuses the mail with an alert, and nothing reaches the
            // sent list.
            Assert.Contains("alert('失败：请选择收件人！')", await Send(admin, P, page, subject, "", false));
            Assert.DoesNotContain(subject, (await admin.Get("App/OA/Mail/List.aspx")).body);

            // The same page body is reused, so this post also starts from the original empty form.
            Assert.Contains("成功：邮件已保存到草稿箱！", await Send(admin, P, page, subject, "admin", true));
            var drafts = (await admin.Get("App/OA/Mail/Draft.aspx")).body;
            // The draft list links to the compose page in edit mode, and the id of that link is
            // captured.
            string id = Regex.Match(drafts, "OA/Mail/Post.aspx\\?mode=edit&amp;id=(\\d+)[^>]*>" + Regex.Escape(subject) + "<").Groups[1].Value;
            Assert.NotEqual("", id);
            Assert.DoesNotContain(subject, (await admin.Get("App/OA/Mail/Receive.aspx")).body);

            string edit = P + "?mode=edit&id=" + id;
            var form = (await admin.Get(edit)).body;
            Assert.Contains("value=\"" + subject + "\"", form);
            // Sending from the edit address takes the mail out of drafts. The administrator is its
            // recipient, so it shows in the administrator's inbox.
            Assert.Contains("成功：邮件发送成功！", await Send(admin, edit, form, subject, "admin", false));
            Assert.DoesNotContain(subject, (await admin.Get("App/OA/Mail/Draft.aspx")).body);
            Assert.Contains(">" + subject + "<", (await admin.Get("App/OA/Mail/Receive.aspx")).body);
        }

        [Fact]
        public async Task TheMailSettingsEditedWithoutRetypingThePasswordKeepIt()
        {
            var admin = await Admin();
            const string K = "App/Kit/MailSettings.aspx";
            var page = (await admin.Get(K)).body;
            // The settings form renders one of two buttons, and the test posts whichever one is
            // present, so it works whether or not settings were saved before.
            string mode = page.Contains("FormView1$InsertButton") ? "InsertButton" : "UpdateButton";
            Assert.Contains("邮箱设置成功", (await admin.PostForm(K, page, new Dictionary<string, string> { { "FormView1$NameTextBox", "Admin" },
                { "FormView1$EmailTextBox", "outer@example.test" }, { "FormView1$UserNameTextBox", "outer" }, { "FormView1$tbxPassword", "outer123" },
                { "FormView1$POP3TextBox", "127.0.0.1" }, { "FormView1$POP3_PortTextBox", Port("POP3_PORT", "1110") },
                { "FormView1$SMTPTextBox", "127.0.0.1" }, { "FormView1$SMTP_PortTextBox", Port("SMTP_PORT", "2525") },
                { "FormView1$TimeoutTextBox", "30" }, { "FormView1$" + mode, "保存" } })).body);

            // OA/Mail/Setting.aspx: the organization changed, the password box left empty as the page shows it.
            const string S = "App/OA/Mail/Setting.aspx";
            // Raising LinkButton1 returns the edit form, and its boxes give the values posted
            // next.
            var form = (await admin.PostForm(S, (await admin.Get(S)).body, new Dictionary<string, string> { { "__EVENTTARGET", "FormView1$LinkButton1" } })).body;
            var fields = new Dictionary<string, string> { { "FormView1$OrganizationTextBox", "组织" }, { "FormView1$Button1", "保存" } };
            // Every box but the organization is copied from the page unchanged, and the password
            // field is not posted at all. If the save lost the stored password, fetching outside
            // mail would fail, and the page would then show the failure text.
            foreach (string box in new[] { "NameTextBox", "POP3TextBox", "EmailTextBox", "SMTPTextBox", "UserNameTextBox", "POP3_PortTextBox", "SMTP_PortTextBox", "TimeoutTextBox" })
                fields["FormView1$" + box] = Value(form, "FormView1$" + box);
            await admin.PostForm(S, form, fields);
            Assert.DoesNotContain("接收失败", (await admin.Get("App/OA/Mail/OutMail.aspx")).body);
        }

        [Fact]
        public async Task AnOutsideMailGoesOutOverSmtpAndComesInFromPop3()
        {
            var admin = await Admin();
            const string K = "App/Kit/MailSettings.aspx";
            var page = (await admin.Get(K)).body;
            string mode = page.Contains("FormView1$InsertButton") ? "InsertButton" : "UpdateButton";
            page = (await admin.PostForm(K, page, new Dictionary<string, string> { { "FormView1$NameTextBox", "Admin" },
                { "FormView1$EmailTextBox", "outer@example.test" }, { "FormView1$UserNameTextBox", "outer" }, { "FormView1$tbxPassword", "outer123" },
                { "FormView1$POP3TextBox", "127.0.0.1" }, { "FormView1$POP3_PortTextBox", Port("POP3_PORT", "1110") },
                { "FormView1$SMTPTextBox", "127.0.0.1" }, { "FormView1$SMTP_PortTextBox", Port("SMTP_PORT", "2525") },
                { "FormView1$TimeoutTextBox", "30" }, { "FormView1$" + mode, "保存" } })).body;
            Assert.Contains("邮箱设置成功", page);

            string subject = "外部" + Id();
            await admin.PostMultipart("App/OA/Mail/Upload.ashx", "", new Dictionary<string, string> { { "id", "" } }, "file0", "out.txt", "text/plain", Encoding.UTF8.GetBytes("out"));
            // The mail goes to the outside address configured above, so it leaves over SMTP and is
            // expected to reach the POP3 mailbox that the same settings read.
            Assert.Contains("成功：邮件发送成功！", await Send(admin, P, (await admin.Get(P)).body, subject, "outer@example.test", false));
            string list = "";
            // Delivery is not immediate, so the list is polled up to 50 times, 200 ms apart (about
            // 10 seconds), stopping once the subject appears.
            for (int i = 0; i < 50 && !list.Contains(subject); i++)
            {
                await Task.Delay(200);
                list = (await admin.Get("App/OA/Mail/OutMail.aspx")).body;
            }
            string row = Row0(list, subject);
            Assert.NotEqual("", row);
            // Its row: the attachment mark, the sender with the address.
            string tr = Regex.Match(list, "<tr[^>]*>(?:(?!<tr).)*<td>" + Regex.Escape(subject) + "</td>.*?</tr>", RegexOptions.Singleline).Value;
            Assert.Contains("title=\"邮件带附件\"", tr);
            Assert.Contains("&quot;Admin&quot; &lt;outer@example.test&gt;", tr);
            // Retrieving copies the mail into the inbox, and the list that comes back no longer
            // shows it.
            page = (await admin.PostForm("App/OA/Mail/OutMail.aspx", list, new Dictionary<string, string> { { "__EVENTTARGET", row + "$lbt_Retrieve" } })).body;
            Assert.Contains("成功：邮件已接收到收件箱！", page);
            Assert.DoesNotContain(subject, page);
            var inbox = (await admin.Get("App/OA/Mail/Receive.aspx")).body;
            Assert.Contains(">" + subject + "<", inbox);

            // Off the server: after a delete the list no longer has it.
            list = (await admin.Get("App/OA/Mail/OutMail.aspx")).body;
            // A fresh load still finds the row, so the server copy survives the retrieve until
            // lbt_Delete removes it.
            row = Row0(list, subject);
            Assert.NotEqual("", row);
            page = (await admin.PostForm("App/OA/Mail/OutMail.aspx", list, new Dictionary<string, string> { { "__EVENTTARGET", row + "$lbt_Delete" } })).body;
            Assert.Contains("成功：邮件已从服务器删除！", page);
            Assert.DoesNotContain(subject, (await admin.Get("App/OA/Mail/OutMail.aspx")).body);
        }
    }
}
