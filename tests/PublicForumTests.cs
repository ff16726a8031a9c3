namespace Web.Tests
{
    // The public Forum (guestbook): ~/Forum/List.aspx (messages and the post form with the captcha ~/Sys/ImageVerify.ashx),
    // ~/Forum/View.aspx and the widgets KindJs, ListJs, SectJs, ViewJs, opened without signing in.
    // The captcha code lives only in the visitor's Session and in the image: a test can't read it, so the right-code
    // post (stored approved where the kind's Priority is 1, else waiting) is tried by hand (see the report), the
    // wrong-code refusal here.
    public class PublicForumTests
    {
        // Posts an item in the admin (approved or not); answers its id from the admin list ("" when not there).
        static async Task<string> AdminPost(Site site, string kind, string subject, bool censor)
        {
            string post = "App/Web/Forum/Adm/Post.aspx?kind=" + kind;
            var form = await site.Get(post);
            var fields = new Dictionary<string, string> {
                { "FormView1$ddl_Kind", kind }, { "FormView1$tbx_OrderNo", "999" }, { "FormView1$tbx_Subject", subject },
                { "FormView1$tbxBody", "正文" + subject }, { "FormView1$InsertButton", "发布" } };
            if (censor) fields["FormView1$cbx_Censor"] = "on";
            Assert.Equal("成功：当前留言添加成功！", Alert((await site.PostForm(post, form.body, fields)).body));
            return await Find(site, subject);
        }

        static async Task<string> Find(Site site, string subject)
        {
            const string list = "App/Web/Forum/Adm/List.aspx";
            var page = await site.Get(list);
            var found = await site.PostForm(list, page.body, new Dictionary<string, string> { { "tbx_Keyword", subject }, { "btnSearch", "查询" } });
            return Regex.Match(found.body, "Post.aspx\\?mode=read&id=(\\d+)\", \"\"\\);'>" + subject + "<").Groups[1].Value;
        }

        [Fact]
        public async Task AVisitorPostWithoutOrWithAWrongCaptchaIsRefusedAndNotStored()
        {
            var admin = await Admin();
            string kind = await ForumKind(admin, "Forum", Unique("免审"), priority: true), subject = Unique("留言");
            var visitor = new Site();
            var page = await visitor.Get("Forum/List.aspx");
            Assert.Contains("src=\"../Sys/ImageVerify.ashx\"", page.body);
            var fields = new Dictionary<string, string> {
                { "FormView1$ddlKind", kind }, { "FormView1$tbxSubject", subject }, { "FormView1$tbxBody", "内容" },
                { "FormView1$tbxAddresserText", "访客" }, { "FormView1$tbxCheckCode", "" }, { "FormView1$InsertButton", "提交" } };
            var refused = await visitor.PostForm("Forum/List.aspx", page.body, fields); // no image seen: no code in the session
            Assert.Equal("验证码错误，请重新输入！", Alert(refused.body));

            var image = await visitor.Get("Sys/ImageVerify.ashx");
            Assert.Equal("image/jpeg", image.res.Content.Headers.ContentType.MediaType.ToLowerInvariant());
            fields["FormView1$tbxCheckCode"] = "0000"; // never drawn: the code repeats no character twice in a row
            refused = await visitor.PostForm("Forum/List.aspx", refused.body, fields);
            Assert.Equal("验证码错误，请重新输入！", Alert(refused.body));
            Assert.DoesNotContain(subject, Regex.Replace(refused.body, "<textarea.*?</textarea>|<input[^>]*>", "", RegexOptions.Singleline));
            Assert.Equal("", await Find(admin, subject));
        }

        [Fact]
        public async Task AnApprovedPostAndTheAdminsReplyShowOnThePublicWidgetsAndViewPageAndAWaitingOneDoesNot()
        {
            var admin = await Admin();
            string kindName = Unique("论坛"), kind = await ForumKind(admin, "Forum", kindName, priority: false);
            string shown = Unique("公开"), waiting = Unique("待审"), reply = Unique("回复");
            string id = await AdminPost(admin, kind, shown, censor: true), waitId = await AdminPost(admin, kind, waiting, censor: false);
            string read = "App/Web/Forum/Adm/Post.aspx?mode=read&id=" + id;
            var view = await admin.Get(read);
            await admin.PostForm(read, view.body, new Dictionary<string, string> {
                { "FormView1$tbxComment", reply }, { "FormView1$cbxCensor", "on" }, { "FormView1$btnSubmit", "回复" } });

            // The Forum's detail layout (Web_Sys kind 00100002) embeds ViewJs.
            await SaveLayout(admin, "00100002", "论坛内容", "<script src=\"/Forum/ViewJs.ashx\"></script>");

            // Without signing in.
            Assert.Contains("<a href=\"/Forum/View.aspx?kind=" + kind + "\" target=\"_self\" title=\"" + kindName + "\">", await Script("Forum/KindJs.ashx?kind=" + kind, null));
            foreach (string widget in new[] { "ListJs", "SectJs" })
            {
                string js = Regex.Unescape(await Script($"Forum/{widget}.ashx?kind={kind}", null));
                Assert.Contains($"href=\"/Forum/View.aspx?kind={kind}&amp;id={id}\" title=\"{shown}\"", js);
                Assert.DoesNotContain(waiting, js);
            }
            string detail = $"Forum/View.aspx?kind={kind}&id={id}";
            var visitor = new Site();
            Assert.Contains("<script src=\"/Forum/ViewJs.ashx\"></script>", (await visitor.Get(detail)).body);
            string first = Regex.Unescape(await Script("Forum/ViewJs.ashx", detail)), second = await Script("Forum/ViewJs.ashx", detail);
            Assert.Contains("document.title = '" + shown + "'", first);
            Assert.Contains("浏览量：0　　类别：" + kindName, first);
            Assert.Contains("正文" + shown + "<div class=title>回复信息：</div>" + reply + "<p align=right>回复于", first);
            Assert.Contains("浏览量：1", second);
            Assert.Equal("", await Script("Forum/ViewJs.ashx?id=" + waitId, null));

            var board = await visitor.Get("Forum/List.aspx");
            Assert.Contains("<td>" + shown + "</td>", board.body);
            Assert.Contains(reply + "<p align=right>回复于", board.body);
            Assert.DoesNotContain(waiting, board.body);
        }
    }
}
