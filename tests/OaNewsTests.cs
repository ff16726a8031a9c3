namespace Web.Tests
{
    // Office automation, notices (App/OA/News): kinds (Admin/Kind.aspx), posting with attachments (Adm/Post.aspx,
    // Adm/Upload.ashx), the list of a kind (List.aspx), the search (Find.aspx), reading (View.aspx, File.ashx),
    // under the read and write rules of each kind. The trial allows 5 users in all: these tests add two and delete them.
    public class OaNewsTests
    {
        // A top-level kind from the kind page's empty form; answers its code (from the administration list's kind list).
        static async Task<string> AddKind(Site admin, string name, string read, string write)
        {
            const string P = "App/OA/News/Admin/Kind.aspx";
            var page = (await admin.PostForm(P, (await admin.Get(P)).body, new Dictionary<string, string> {
                { "FormView1$tbxName", name }, { "FormView1$hdfRead", read }, { "FormView1$tbxRead", read }, { "FormView1$hdfWrite", write },
                { "FormView1$tbxWrite", write }, { "FormView1$tbxOrderNo", "999" }, { "FormView1$tbxTotal", "99" }, { "FormView1$cbxCensor", "on" },
                { "FormView1$btnSave", "保存" } })).body;
            Assert.Contains("成功：当前分类增加成功！", page);
            Assert.Contains(">" + name + "</a>", page);
            return Regex.Match((await admin.Get("App/OA/News/Adm/List.aspx")).body, "<option value=\"(\\d+)\">" + name + "<").Groups[1].Value;
        }

        // The search form as a browser posts it, with every status.
        static Task<string> Find(Site site, string keyword) => OaFind(site, "News", "Find.aspx", keyword, new Dictionary<string, string> { { "ddlStatus", "" } });

        [Fact]
        public async Task ANoticeWithAnAttachmentIsPostedListedFoundAndReadByTheReadersOfItsKindOnly()
        {
            var admin = await Admin();
            string id = Id(), reader = "r" + id, other = "o" + id, subject = "公告" + id;
            await AddUser(admin, reader);
            await AddUser(admin, other);
            try
            {
                string kind = await AddKind(admin, "类别" + id, reader, "");
                Assert.NotEqual("", kind);

                // The attachment goes up first into the user's draft, which the post then fills.
                var (up, files) = await admin.PostMultipart("App/OA/News/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", kind } },
                    "file0", "a" + id + ".txt", "text/plain", Encoding.UTF8.GetBytes("attachment " + id));
                Assert.Contains("a" + id + ".txt", files);
                Assert.Contains("成功：当前信息发布成功！", await OaPost(admin, "News", kind, subject, "<p>正文" + id + "</p>"));

                var list = (await admin.Get("App/OA/News/List.aspx?Kind=" + kind)).body;
                Assert.Contains(subject, list);
                string nid = Regex.Match(list, "List.aspx\\?id=(\\d+)&amp;Kind=" + kind).Groups[1].Value;
                Assert.Contains(subject, (await admin.Get("App/OA/News/Adm/List.aspx")).body);

                // The reader of the kind finds it, reads it and its attachment.
                var r = await SignIn(reader, "secret1");
                var found = await Find(r, subject);
                Assert.Contains("共找到1条信息。", found);
                Assert.Contains(">" + subject + "</a>", found);
                var view = (await r.Get("App/OA/News/View.aspx?id=" + nid)).body;
                Assert.Contains("正文" + id, view);
                Assert.Contains("File.ashx?id=" + nid + "&fid=0", view);
                Assert.Equal("attachment " + id, (await r.Get("App/OA/News/File.ashx?id=" + nid + "&fid=0")).body);

                // Another user of the same department is refused: not listed, not found, not read, no attachment.
                var o = await SignIn(other, "secret1");
                Assert.DoesNotContain(subject, (await o.Get("App/OA/News/List.aspx?Kind=" + kind)).body);
                found = await Find(o, subject);
                Assert.Contains("共找到0条信息。", found);
                Assert.DoesNotContain(">" + subject + "</a>", found);
                view = (await o.Get("App/OA/News/View.aspx?id=" + nid)).body;
                Assert.Contains("失败：该信息不存在或您没有浏览权限！", view);
                Assert.DoesNotContain("正文" + id, view);
                Assert.Equal(HttpStatusCode.Forbidden, (await o.Get("App/OA/News/File.ashx?id=" + nid + "&fid=0")).res.StatusCode);

                // A kind whose writers are the reader alone is offered to the reader only, to post into.
                string closed = await AddKind(admin, "限写" + id, "", reader);
                Assert.Contains("<option value=\"" + closed + "\">", (await r.Get("App/OA/News/Adm/Post.aspx")).body);
                Assert.DoesNotContain("<option value=\"" + closed + "\">", (await o.Get("App/OA/News/Adm/Post.aspx")).body);
            }
            finally
            {
                await DeleteUsers(admin, id);
            }
        }

        [Fact]
        public async Task AKindAddedWithoutTheSmsBoxShowsItClearWhenOpened()
        {
            var admin = await Admin();
            string name = "类别" + Id();
            await AddKind(admin, name, "", "");
            const string P = "App/OA/News/Admin/Kind.aspx";
            var page = (await admin.Get(P)).body;
            page = (await admin.PostForm(P, page, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(page, name) } })).body;
            Assert.Contains("value=\"" + name + "\"", page);
            Assert.Contains("name=\"FormView1$cbx_Priority\" />", page);
        }

        [Fact]
        public async Task AKindThatHoldsNoticesIsNotDeleted()
        {
            var admin = await Admin();
            Assert.Contains("data-url=\"OA/News/Admin/Kind.aspx\"", (await admin.Get("App/Default.aspx")).body);
            string id = Id(), name = "类别" + id;
            string kind = await AddKind(admin, name, "", "");
            Assert.Contains("成功：当前信息发布成功！", await OaPost(admin, "News", kind, "公告" + id, "x"));

            const string P = "App/OA/News/Admin/Kind.aspx";
            var page = (await admin.Get(P)).body;
            page = (await admin.PostForm(P, page, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(page, name) } })).body;
            Assert.Contains("value=\"" + name + "\"", page);
            page = (await admin.PostForm(P, page, new Dictionary<string, string> { { "__EVENTTARGET", "FormView1$DeleteButton" } })).body;
            Assert.Contains("失败：当前分类下有信息，请删除信息后重试！", page);
            Assert.Contains(">" + name + "</a>", page);
        }
    }
}
