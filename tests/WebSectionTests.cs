/*
 * Runs the kind tree, list and Post pages of the Web sections as the administrator. A theory
 * repeats the full item life cycle for Info and Archive. Two facts check an insert with no
 * attachment in Lore and the shrinking of a wide uploaded image in Archive. Regular expressions
 * pull tree nodes, the row-count label and grid checkbox names out of the HTML. The seeded kind
 * 0001 is the move target and the default kind.
 */
namespace Web.Tests
{
    // Site sections Info, Lore, Archive, Base (~/App/Web/<S>/): category tree (Admin/Kind), items (Adm/List),
    // an item with attachments (Adm/Post, Adm/Upload.ashx).
    public class WebSectionTests
    {
        // The tree node of a kind: its code and the argument that selects it.
        static (string code, string sel) Node(string page, string name)
        {
            // Matches the tree link whose title is the numeric code and whose __doPostBack
            // argument, with quotes encoded as &#39;, starts with sel|. The escaped name must be
            // followed by "<", so it has to be the node's whole text.
            var m = Regex.Match(page, "title=\"(\\d+)\" href=\"javascript:__doPostBack\\(&#39;TreeView1&#39;,&#39;(sel\\|[^&]*)&#39;\\)\">" + Regex.Escape(name) + "<");
            Assert.True(m.Success, "no tree node " + name);
            return (m.Groups[1].Value, m.Groups[2].Value);
        }

        /// <summary>
        /// Yields the digits of the lbl_Total label, or an empty string if the label is missing,
        /// which then fails any Assert.Equal on a count.
        /// </summary>
        static string Rows(string page) => Regex.Match(page, "id=\"lbl_Total\">当前有(\\d+)条").Groups[1].Value;

        // Archive's Post differs from the others in its read-mode branch; Info stands for the same-shaped three.
        [Theory]
        [InlineData("Info")]
        [InlineData("Archive")]
        public async Task AKindGetsAnItemWithAnAttachmentThatIsListedFoundMovedAndDeleted(string s)
        {
            var site = await Admin();
            string kindUrl = $"App/Web/{s}/Admin/Kind.aspx", listUrl = $"App/Web/{s}/Adm/List.aspx", postUrl = $"App/Web/{s}/Adm/Post.aspx";

            // A top-level kind, typed into the tree page's empty form.
            string kindName = Unique("类");
            // WebKind's first result is discarded; the code and the selection argument are reused
            // below.
            var (_, code, sel) = await WebKind(site, s, kindName);

            // An attachment sent before the first save makes the draft row; the Post page picks it up.
            var up = await site.PostMultipart($"App/Web/{s}/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", code } },
                "file0", "note.txt", "text/plain", Encoding.UTF8.GetBytes("attachment"));
            // Anchored at the start, this requires the handler's answer to begin with an array
            // whose first entry has id, fid "0" and fileName note.txt.
            var id = Regex.Match(up.body, "^\\[\\{\"id\":\"(\\d+)\",\"fid\":\"0\",\"fileName\":\"note.txt\"").Groups[1].Value;
            Assert.NotEqual("", id);
            // Before any save, the Post page for the kind already shows the draft's attachment.
            var post = await site.Get(postUrl + "?kind=" + code);
            Assert.Contains("\"fileName\":\"note.txt\"", post.body);
            string subject = Unique("标题");
            post = await site.PostForm(postUrl + "?kind=" + code, post.body, new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", code }, { "FormView1$tbx_Subject", subject }, { "FormView1$tbx_OrderNo", "1" },
                { "FormView1$tbxBody", "<p>正文</p>" }, { "FormView1$cbx_Censor", "on" }, { "FormView1$InsertButton", "发布" } });
            Assert.Contains("添加成功", post.body);
            var read = await site.Get(postUrl + "?mode=read&id=" + id);
            Assert.Contains("<h3>" + subject + "</h3>", read.body);
            Assert.Contains("类别：" + kindName, read.body);

            // While the kind holds the item its delete is refused.
            var kind = await site.Get(kindUrl);
            // The stored sel argument reselects the kind; its delete must fail, and the node stays
            // in the tree by its code.
            kind = await site.PostForm(kindUrl, kind.body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", sel } });
            var refused = await site.PostForm(kindUrl, kind.body, new Dictionary<string, string> { { "FormView1$DeleteButton", "删除" } });
            Assert.Contains("当前分类下有记录", refused.body);
            Assert.Contains("title=\"" + code + "\"", refused.body);

            // Listed, found by keyword, moved to the seeded kind 0001, deleted.
            var list = await site.Get(listUrl);
            list = await site.PostForm(listUrl, list.body, new Dictionary<string, string> { { "tbx_Keyword", subject }, { "btnSearch", "搜索" } });
            Assert.Equal("1", Rows(list.body));
            Assert.Contains("<td>" + kindName + "</td>", list.body);
            // Only one row matches the keyword, so the first checkbox in the grid is the item's.
            string check = Regex.Match(list.body, "name=\"(GridView1\\$ctl\\d+\\$cbxCheck)\"").Groups[1].Value;
            string move = PagerControl(list.body, "ddlMove");
            // The keyword is posted again with the move so the grid stays filtered; the item's row
            // no longer shows the old kind's name.
            list = await site.PostForm(listUrl, list.body, new Dictionary<string, string> { { "tbx_Keyword", subject }, { check, "on" }, { "__EVENTTARGET", move }, { move, "0001" } });
            Assert.DoesNotContain("<td>" + kindName + "</td>", list.body);
            list = await site.PostForm(listUrl, list.body, new Dictionary<string, string> { { "tbx_Keyword", "" }, { "ddl_Kind", "0001" }, { "cbl_Limit$0", "on" }, { "__EVENTTARGET", "ddl_Kind" } });
            Assert.Contains(subject, list.body);
            // The search is repeated with ddl_Kind "*" and the checkbox name is read again,
            // because the grid has been re-rendered.
            list = await site.PostForm(listUrl, list.body, new Dictionary<string, string> { { "tbx_Keyword", subject }, { "ddl_Kind", "*" }, { "cbl_Limit$0", "on" }, { "btnSearch", "搜索" } });
            check = Regex.Match(list.body, "name=\"(GridView1\\$ctl\\d+\\$cbxCheck)\"").Groups[1].Value;
            string delete = PagerControl(list.body, "lbtDeleteAll");
            list = await site.PostForm(listUrl, list.body, new Dictionary<string, string> { { "tbx_Keyword", subject }, { "ddl_Kind", "*" }, { "cbl_Limit$0", "on" }, { check, "on" }, { "__EVENTTARGET", delete } });
            Assert.Equal("0", Rows(list.body));

            // Emptied, the kind goes.
            kind = await site.Get(kindUrl);
            // The tree page is fetched fresh and the node found by name again before the now-empty
            // kind is deleted.
            kind = await site.PostForm(kindUrl, kind.body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(kind.body, kindName).sel } });
            kind = await site.PostForm(kindUrl, kind.body, new Dictionary<string, string> { { "FormView1$DeleteButton", "删除" } });
            Assert.Contains("当前分类删除成功", kind.body);
            Assert.DoesNotContain(kindName, kind.body);
        }

        // Without an attachment the Post page's own insert writes the item.
        [Fact]
        public async Task AnItemSavedWithoutAttachmentIsListed()
        {
            var site = await Admin();
            string subject = Unique("知识");
            // Only the kind and subject are posted, with no hdfId, so the page's own insert writes
            // the item.
            var post = await site.Get("App/Web/Lore/Adm/Post.aspx?kind=0001");
            post = await site.PostForm("App/Web/Lore/Adm/Post.aspx?kind=0001", post.body, new Dictionary<string, string> {
                { "FormView1$ddl_Kind", "0001" }, { "FormView1$tbx_Subject", subject }, { "FormView1$InsertButton", "发布" } });
            Assert.Contains("添加成功", post.body);
            var list = await site.Get("App/Web/Lore/Adm/List.aspx");
            list = await site.PostForm("App/Web/Lore/Adm/List.aspx", list.body, new Dictionary<string, string> { { "tbx_Keyword", subject }, { "btnSearch", "搜索" } });
            Assert.Equal("1", Rows(list.body));
        }

        // An image wider than 700 px is stored shrunk: the whole PNG and no bytes after it.
        [Fact]
        public async Task AWideImageIsStoredShrunkWithoutTrailingBytes()
        {
            var site = await Admin();
            var wide = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAyAAAAABCAAAAAADA5W6AAAAEElEQVR42mNgGAWjYBTgBAADIQABpqhwTgAAAABJRU5ErkJggg==");
            var up = await site.PostMultipart("App/Web/Archive/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", "0001" } },
                "file0", "wide.png", "image/png", wide);
            string id = Regex.Match(up.body, "^\\[\\{\"id\":\"(\\d+)\"").Groups[1].Value;
            Assert.NotEqual("", id);
            // The stored file is fetched through the Anon client at fid=0, matching the fid the
            // handler reports for a first attachment.
            var stored = await Anon.GetByteArrayAsync("Archive/File.ashx?id=" + id + "&fid=0");
            // The draft is saved as an item, so that no later Post page takes it up.
            var post = await site.Get("App/Web/Archive/Adm/Post.aspx?kind=0001");
            await site.PostForm("App/Web/Archive/Adm/Post.aspx?kind=0001", post.body, new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", "0001" }, { "FormView1$tbx_Subject", Unique("宽图") }, { "FormView1$tbx_OrderNo", "1" }, { "FormView1$InsertButton", "发布" } });
            // The stored bytes must differ from those uploaded, which shows the image was
            // rewritten.
            Assert.NotEqual(wide, stored);
            // The range [^8..] takes the last eight bytes; they must equal this fixed sequence, so
            // any bytes appended after the image would fail the test.
            Assert.Equal(new byte[] { 0x49, 0x45, 0x4E, 0x44, 0xAE, 0x42, 0x60, 0x82 }, stored[^8..]);
        }
    }
}
