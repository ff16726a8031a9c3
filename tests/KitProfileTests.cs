/*
 * Checks the signed-in user's own pages: password change, mailbox settings, notes, profile and
 * avatar image. Each test loads a page, posts its form or a multipart form, and reads the result
 * back. The password test changes the administrator password shared by other tests and restores it
 * in finally. The mailbox and note tests allow for data stored by earlier runs. The avatar is
 * uploaded, fetched from UserImg.ashx with and without options, then cleared. A user added for one
 * test is deleted again.
 */
using System.Linq;

namespace Web.Tests
{
    // App/Kit: my password (Account), my mailbox settings (MailSettings), my notes (Note), my profile and avatar (UserDetail, UserImg).
    public class KitProfileTests
    {
        /// <summary>
        /// Control prefix shared by the ChangePassword control's three password inputs and its push
        /// button.
        /// </summary>
        const string Cp = "ChangePassword1$ChangePasswordContainerID$";
        /// <summary>
        /// Image bytes uploaded as the avatar; only the served responses' first four bytes are
        /// checked later.
        /// </summary>
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAASwAAADICAAAAAB3tIOJAAABH0lEQVR42u3QgQAAAAACoNFHX2GAQijlFgWyZMmSJUuWAlmyZMmSJUuBLFmyZMmSpUCWLFmyZMlSIEuWLFmyZCmQJUuWLFmyFMiSJUuWLFkKZMmSJUuWLAWyZMmSJUuWAlmyZMmSJUuBLFmyZMmSpUCWLFmyZMlSIEuWLFmyZCmQJUuWLFmyFMiSJUuWLFkKZMmSJUuWLAWyZMmSJUuWAlmyZMmSJUuBLFmyZMmSpUCWLFmyZMlSIEuWLFmyZCmQJUuWLFmyFMiSJUuWLFkKZMmSJUuWLAWyZMmSJUuWAlmyZMmSJUuBLFmyZMmSpUCWLFmyZMlSIEuWLFmyZCmQJUuWLFmyFMiSJUuWLFkKZMmSJUuWLAWyZMmSJUuWgt8AMtA23DCvocYAAAAASUVORK5CYII=");

        /// <summary>
        /// The confirmation is posted equal to the new password, and only the response body is
        /// returned.
        /// </summary>
        static async Task<string> ChangePassword(Site site, string page, string from, string to) =>
            (await site.PostForm("App/Kit/Account.aspx", page, new Dictionary<string, string> {
                { Cp + "CurrentPassword", from }, { Cp + "NewPassword", to }, { Cp + "ConfirmNewPassword", to },
                { Cp + "ChangePasswordPushButton", "Change Password" } })).body;

        [Fact]
        public async Task IChangeMyPassword()
        {
            // The administrator's password is shared by every test: it is changed, signed in with, and changed back.
            var (site, page) = await Open("Kit/Account.aspx");
            // A per-run password, so a value left from another run is not reused.
            string other = "pw" + Id();
            Assert.Contains("密码修改成功！", await ChangePassword(site, page, "admin123", other));
            try
            {
                // Each check uses a fresh client. A shell page with a data-url link means the
                // sign-in succeeded, so the old password must yield a page without one.
                Assert.Contains("data-url=\"Kit/Account.aspx\"", (await new Site().SignIn("admin", other)).body);
                Assert.DoesNotContain("data-url=", (await new Site().SignIn("admin", "admin123")).body);
            }
            finally
            {
                // The page is reloaded first so the post carries current form state. If this
                // restore fails, later sign-ins with admin123 fail too.
                Assert.Contains("密码修改成功！", await ChangePassword(site, (await site.Get("App/Kit/Account.aspx")).body, other, "admin123"));
            }
        }

        [Fact]
        public async Task AWrongOldPasswordIsRefused()
        {
            var (site, page) = await Open("Kit/Account.aspx");
            // A unique wrong value, so it can never equal the real current password.
            string body = await ChangePassword(site, page, "wrong-" + Id(), "newpass1");
            Assert.Contains("Password incorrect", body);
            Assert.DoesNotContain("密码修改成功！", body);
            // The profile page's method for the mobile client refuses it too.
            var (_, d) = await site.Call("App/Kit/UserDetail.aspx/setPassword", "{\"oldPassword\":\"wrong\",\"newPassword\":\"newpass1\"}");
            Assert.Contains("\"error\":\"原密码错误！\"", d);
        }

        [Fact]
        public async Task IEnterMyMailboxSettingsTheFirstTimeThenEditThem()
        {
            var (site, page) = await Open("Kit/MailSettings.aspx");
            string pop = "pop." + Id() + ".test", smtp = "smtp." + Id() + ".test";
            var fields = new Dictionary<string, string> {
                { "FormView1$NameTextBox", "Me" }, { "FormView1$EmailTextBox", "me@x.test" }, { "FormView1$UserNameTextBox", "me" },
                { "FormView1$tbxPassword", "secret" }, { "FormView1$POP3TextBox", pop }, { "FormView1$POP3_PortTextBox", "110" },
                { "FormView1$SMTPTextBox", smtp }, { "FormView1$SMTP_PortTextBox", "25" }, { "FormView1$TimeoutTextBox", "60" } };
            // The insert button appears only when no settings are stored yet; the form then shows
            // the default port 110, and the same fields are reused for the update.
            if (page.Contains("FormView1$InsertButton"))
            {
                Assert.Contains("value=\"110\"", page);
                fields["FormView1$InsertButton"] = "保存";
                page = (await site.PostForm("App/Kit/MailSettings.aspx", page, fields)).body;
                Assert.Contains("邮箱设置成功", page);
                // Removed so the update post does not also carry the insert button.
                fields.Remove("FormView1$InsertButton");
            }
            fields["FormView1$UpdateButton"] = "保存";
            // The port changes to 995 and SSL is ticked, so the reread proves the update was
            // saved.
            fields["FormView1$POP3_PortTextBox"] = "995";
            fields["FormView1$POP3_SSLCheckBox"] = "on";
            var (_, body) = await site.PostForm("App/Kit/MailSettings.aspx", page, fields);
            Assert.Contains("邮箱设置成功", body);
            var again = await site.Get("App/Kit/MailSettings.aspx");
            Assert.Contains("value=\"" + pop + "\"", again.body);
            Assert.Contains("value=\"995\"", again.body);
            // Once settings exist, the page reopens in edit mode.
            Assert.Contains("FormView1$UpdateButton", again.body);
        }

        [Fact]
        public async Task ISaveANoteAndReadItBack()
        {
            var (site, page) = await Open("Kit/Note.aspx");
            string note = "note " + Id();
            // All ten note boxes are posted, empty except Note7, so every note column is written
            // by the update.
            var fields = Enumerable.Range(0, 10).ToDictionary(i => "FormView1$Note" + i + "TextBox", i => "");
            fields["FormView1$Note7TextBox"] = note;
            fields["FormView1$UpdateButton"] = "保存";
            await site.PostForm("App/Kit/Note.aspx", page, fields);
            // Saved again as the browser shows it, the note stays as typed.
            page = (await site.Get("App/Kit/Note.aspx")).body;
            // Each text area's value as served replaces the posted one. The final equality shows
            // that a round trip through the browser form leaves the note unchanged.
            foreach (var f in fields.Keys.Where(k => k.EndsWith("TextBox")).ToList()) fields[f] = TextArea(page, f);
            await site.PostForm("App/Kit/Note.aspx", page, fields);
            Assert.Equal(note, TextArea((await site.Get("App/Kit/Note.aspx")).body, "FormView1$Note7TextBox"));
            // getData returns the note under the key note7.
            Assert.Contains("\"note7\":\"" + note + "\"", (await site.Call("App/Kit/Note.aspx/getData", "{}")).d);
            // The mobile client's setData writes the note columns only.
            var (_, d) = await site.Call("App/Kit/Note.aspx/setData", "{\"json\":\"{\\\"Signature\\\":\\\"x\\\"}\"}");
            Assert.Contains("\"error\":\"数据保存失败！\"", d);
        }

        [Fact]
        public async Task IEditMyProfileWithAnAvatarThatIsServedAsPng()
        {
            var (site, page) = await Open("Kit/UserDetail.aspx");
            string signature = "sig " + Id();
            // Multipart post with the image under fupImage, plus signature and birthday; the
            // update button makes it a save.
            var (res, body) = await site.PostMultipart("App/Kit/UserDetail.aspx", page, new Dictionary<string, string> {
                { "FormView1$SignatureTextBox", signature }, { "FormView1$BirthdayTextBox", "1990-05-06" }, { "FormView1$UpdateButton", "保存" } },
                "FormView1$fupImage", "me.png", "image/png", Png);
            Assert.Equal(System.Net.HttpStatusCode.OK, res.StatusCode);
            Assert.Contains("当前用户信息修改成功", body);
            // Another user's view (?user) is read-only.
            var view = await site.Get("App/Kit/UserDetail.aspx?user=admin");
            Assert.Contains("签名：" + signature, view.body);
            Assert.DoesNotContain("FormView1$UpdateButton", view.body);
            // The user's own avatar with no query is served as image/png. With user, size 40 and
            // gray=1 it is served as image/x-png. Both bodies must start with the PNG signature.
            foreach (var (url, type) in new[] { ("UserImg.ashx", "image/png"), ("UserImg.ashx?user=admin&size=40&gray=1", "image/x-png") })
            {
                var img = await site.Get("App/Kit/" + url);
                Assert.Equal(type, img.res.Content.Headers.ContentType.MediaType);
                var bytes = await img.res.Content.ReadAsByteArrayAsync();
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, bytes.Take(4));
            }

            // Cleared: no avatar again.
            page = (await site.Get("App/Kit/UserDetail.aspx")).body;
            (res, body) = await site.PostForm("App/Kit/UserDetail.aspx", page, new Dictionary<string, string> {
                { "FormView1$cbxImageEmpty", "on" }, { "FormView1$UpdateButton", "保存" } });
            Assert.Contains("当前用户信息修改成功", body);
            var none = await site.Get("App/Kit/UserImg.ashx");
            // With no avatar, UserImg.ashx answers status 200 with no bytes rather than an error
            // status.
            Assert.Equal(HttpStatusCode.OK, none.res.StatusCode);
            Assert.Empty(await none.res.Content.ReadAsByteArrayAsync());
        }

        [Fact]
        public async Task AUserWithoutAnAvatarOpensTheProfileAndItsImageAnswersEmpty()
        {
            var admin = await Admin();
            string user = "a" + Id();
            await AddUser(admin, user);
            try
            {
                // Relies on the added account accepting secret1.
                var site = await SignIn(user, "secret1");
                var (res, page) = await site.Get("App/Kit/UserDetail.aspx");
                Assert.Equal(HttpStatusCode.OK, res.StatusCode);
                // The profile shows the name as 测试 followed by the user name.
                Assert.Contains("姓名：测试" + user, page);
                // Both the own image and the image looked up by user name answer 200 with an empty
                // body.
                foreach (string url in new[] { "UserImg.ashx", "UserImg.ashx?user=" + user })
                {
                    var img = await site.Get("App/Kit/" + url);
                    Assert.Equal(HttpStatusCode.OK, img.res.StatusCode);
                    Assert.Empty(await img.res.Content.ReadAsByteArrayAsync());
                }
            }
            finally
            {
                // Deleted in finally so the user does not remain after a failed assert.
                await DeleteUsers(admin, user);
            }
        }
    }
}
