namespace Web.Tests
{
    // Office automation, knowledge base (App/OA/Lore): kinds (Admin/Kind.aspx, Adm/Kind.aspx), posting with attachments
    // (Adm/Post.aspx, Adm/Upload.ashx), the list of a kind (List.aspx), the search (Find.aspx, the module entry Lore.aspx),
    // reading (View.aspx, File.ashx) under the read rule of each kind, and the home panel (Main.aspx, LoreItem.ascx).
    // The trial allows 5 users in all: the first test adds two and deletes them.
    public class OaLoreTests
    {
        // A top-level kind from Admin/Kind.aspx opened without a kind; answers its code (from the post page's kind list).
        static async Task<string> AddKind(Site admin, string name, string read)
        {
            const string P = "App/OA/Lore/Admin/Kind.aspx";
            var page = (await admin.PostForm(P, (await admin.Get(P)).body, new Dictionary<string, string> {
                { "FormView1$tbxName", name }, { "FormView1$hdfRead", read }, { "FormView1$tbxRead", read }, { "FormView1$tbxOrderNo", "999" },
                { "FormView1$cbxCensor", "on" }, { "FormView1$btnSave", "增加" } })).body;
            Assert.Contains(">" + name + "</a>", page);
            return Regex.Match((await admin.Get("App/OA/Lore/Adm/Post.aspx")).body, "<option value=\"(\\d+)\">" + name + "<").Groups[1].Value;
        }

        // The search as the module entry (Lore.aspx) opens it.
        static Task<string> Find(Site site, string keyword) => OaFind(site, "Lore", "Lore.aspx", keyword);

        [Fact]
        public async Task AnItemWithAnAttachmentIsPostedListedFoundAndReadByTheReadersOfItsKindOnly()
        {
            var admin = await Admin();
            string id = Id(), reader = "r" + id, other = "o" + id, subject = "知识" + id, text = ("attachment " + id).PadRight(3000, '.');
            await AddUser(admin, reader);
            await AddUser(admin, other);
            try
            {
                string kind = await AddKind(admin, "类别" + id, reader);
                Assert.NotEqual("", kind);

                var (up, files) = await admin.PostMultipart("App/OA/Lore/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", kind } },
                    "file0", "a" + id + ".txt", "text/plain", Encoding.UTF8.GetBytes(text));
                Assert.Contains("a" + id + ".txt", files);
                Assert.Contains("成功：当前信息发布成功！", await OaPost(admin, "Lore", kind, subject, "<p>正文" + id + "</p>"));

                var list = (await admin.Get("App/OA/Lore/List.aspx?Kind=" + kind)).body;
                string nid = Regex.Match(list, "List.aspx\\?id=(\\d+)&amp;Kind=" + kind).Groups[1].Value;
                Assert.NotEqual("", nid);
                Assert.Contains(subject, (await admin.Get("App/OA/Lore/Adm/List.aspx")).body);

                // The home panel lists it.
                var home = (await admin.Get("App/Main.aspx")).body;
                Assert.Contains("OA/Lore/View.aspx?id=" + nid, home);
                Assert.Matches("id=\"LoreItem1_lbl_Total\"[^>]*>[1-9]", home);

                // The reader of the kind finds it, reads it and its attachment (3000 bytes: 3K).
                var r = await SignIn(reader, "secret1");
                var found = await Find(r, subject);
                Assert.Contains("共找到1条信息。", found);
                Assert.Contains(subject + "</a>", found);
                var item = (await r.Get("App/OA/Lore/List.aspx?Kind=" + kind + "&id=" + nid)).body;
                Assert.Contains("正文" + id, item);
                Assert.Contains("a" + id + ".txt\\u003c/a\\u003e (3.00KB)", item);
                var view = (await r.Get("App/OA/Lore/View.aspx?id=" + nid)).body;
                Assert.Contains("正文" + id, view);
                string file = "File.ashx?id=" + nid + "&name=a" + id + ".txt";
                Assert.Contains(file, view);
                Assert.Contains("a" + id + ".txt</a>&nbsp;(3K)", view);
                Assert.Equal(text, (await r.Get("App/OA/Lore/" + file)).body);

                // Another user of the same department is refused: not listed, not found, not read, no attachment.
                var o = await SignIn(other, "secret1");
                Assert.DoesNotContain(subject, (await o.Get("App/OA/Lore/List.aspx?Kind=" + kind)).body);
                found = await Find(o, subject);
                Assert.Contains("共找到0条信息。", found);
                view = (await o.Get("App/OA/Lore/View.aspx?id=" + nid)).body;
                Assert.Contains("失败：该信息不存在或您没有浏览权限！", view);
                Assert.DoesNotContain("正文" + id, view);
                Assert.Equal(HttpStatusCode.Forbidden, (await o.Get("App/OA/Lore/File.ashx?id=" + nid + "&fid=0")).res.StatusCode);
            }
            finally
            {
                await DeleteUsers(admin, id);
            }
        }
        // View shows an attachment's name as text, markup included.
        [Fact]
        public async Task ViewShowsMarkupInAnAttachmentNameAsText()
        {
            var admin = await Admin();
            string id = Id(), kind = await AddKind(admin, "类别" + id, "");
            await admin.PostMultipart("App/OA/Lore/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", kind } },
                "file0", "a<b>" + id + ".txt", "text/plain", Encoding.UTF8.GetBytes("x"));
            Assert.Contains("成功：当前信息发布成功！", await OaPost(admin, "Lore", kind, "知识" + id, "x"));
            string nid = Regex.Match((await admin.Get("App/OA/Lore/List.aspx?Kind=" + kind)).body, "List.aspx\\?id=(\\d+)&amp;Kind=" + kind).Groups[1].Value;
            var view = (await admin.Get("App/OA/Lore/View.aspx?id=" + nid)).body;
            Assert.Contains("a&lt;b&gt;" + id + ".txt</a>", view);
            Assert.DoesNotContain("<b>" + id, view);
        }

        [Fact]
        public async Task AKindThatHoldsItemsIsNotDeleted()
        {
            var admin = await Admin();
            Assert.Contains("data-url=\"OA/Lore/Admin/Kind.aspx\"", (await admin.Get("App/Default.aspx")).body);
            string id = Id(), name = "类别" + id;
            string kind = await AddKind(admin, name, "");
            Assert.Contains("成功：当前信息发布成功！", await OaPost(admin, "Lore", kind, "知识" + id, "x"));

            string p = "App/OA/Lore/Admin/Kind.aspx?Code=&Key=" + kind + "&ParentId=0";
            var page = (await admin.Get(p)).body;
            Assert.Contains("value=\"" + name + "\"", page);
            page = (await admin.PostForm(p, page, new Dictionary<string, string> { { "__EVENTTARGET", "FormView1$lbtDelete" } })).body;
            Assert.Contains("删除未成功，原因可能是该分类下已存在信息。", page);
            Assert.Contains("<option value=\"" + kind + "\">" + name + "<", (await admin.Get("App/OA/Lore/Adm/Post.aspx")).body);
        }
    }
}
