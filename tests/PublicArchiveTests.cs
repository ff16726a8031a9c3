namespace Web.Tests
{
    // Public Archive pages (~/Archive: Main, List, View shells of ~/Help.Master) with layouts saved in the Sys admin,
    // their widgets (*Js.ashx) showing items posted in the Archive admin, and the Img/File handlers.
    public class PublicArchiveTests
    {
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAEElEQVR4nGP4z8AARwzEcQCukw/x0F8jngAAAABJRU5ErkJggg==");

        // Adds an Archive kind (under the node selected by sel, or at the top); answers its code and node.
        static async Task<(string code, string sel)> AddKind(Site site, string name, string sel = null)
        {
            var (_, code, node) = await WebKind(site, "Archive", name, sel);
            return (code, node);
        }

        // Posts an item with one attachment (the upload makes the draft row, the Post form fills it); answers its id.
        static async Task<string> PostItem(Site site, string kind, string subject, bool censor, string file, string type, byte[] bytes)
        {
            var (_, json) = await site.PostMultipart("App/Web/Archive/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", kind } }, "file0", file, type, bytes);
            string id = Regex.Match(json, "^\\[\\{\"id\":\"(\\d+)\"").Groups[1].Value;
            string post = "App/Web/Archive/Adm/Post.aspx?kind=" + kind;
            var (_, body) = await site.Get(post);
            var fields = new Dictionary<string, string> { { "hdfId", id }, { "FormView1$ddl_Kind", kind }, { "FormView1$ddl_Team", "" }, { "FormView1$tbx_Subject", subject },
                { "FormView1$tbx_Source", "本站" }, { "FormView1$tbx_Author", "李四" }, { "FormView1$tbx_OrderNo", "1" }, { "FormView1$tbxBody", "<p>正文" + subject + "</p>" }, { "FormView1$InsertButton", "发布" } };
            if (censor) fields["FormView1$cbx_Censor"] = "on";
            (_, body) = await site.PostForm(post, body, fields);
            Assert.Contains("添加成功", body);
            return id;
        }

        [Fact]
        public async Task AnItemPostedInTheAdminIsShownByTheLayoutWidgetsItsViewIsCountedAndItsPictureAndFileAnswer()
        {
            var site = await Admin();
            string parentName = Unique("资料"), childName = Unique("子类"), subject = Unique("文章");
            var (parent, sel) = await AddKind(site, parentName);
            var (child, _) = await AddKind(site, childName, sel);
            Assert.Equal(parent + "0001", child);
            string id = await PostItem(site, child, subject, true, "pic.png", "image/png", Png);
            var (_, up) = await site.PostMultipart("App/Web/Archive/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", id }, { "kind", child } },
                "file1", "note.txt", "text/plain", Encoding.UTF8.GetBytes("attachment"));
            Assert.Contains("\"fid\":1,\"fileName\":\"note.txt\"", up);

            await SaveLayout(site, "0011", "资料首页", $"<div>{parentName}</div><script src=\"/Archive/KindJs.ashx?kind={parent}\"></script><script src=\"/Archive/SectJs.ashx?kind={parent}&width=1\"></script><script src=\"/Archive/RollJs.ashx?kind={parent}\"></script>");
            await SaveLayout(site, "00110001", "资料列表", "<script src=\"/Archive/ListJs.ashx?page=1\"></script>");
            await SaveLayout(site, "00110002", "资料内容", "<script src=\"/Archive/ViewJs.ashx\"></script>");

            // The home page (linked from the seeded header), opened without signing in, embeds the widgets.
            var pub = new Site();
            var (_, home) = await pub.Get("Archive/Main.aspx");
            Assert.Contains("<div>" + parentName + "</div>", home);
            var src = Regex.Matches(home, "<script src=\"(/Archive/\\w+Js\\.ashx[^\"]*)\"");
            Assert.Equal(3, src.Count);
            string kindJs = await Script(Src(src[0].Groups[1].Value), "Archive/Main.aspx");
            Assert.Contains("<a href=\"/Archive/List.aspx?kind=" + child + "\" target=\"_blank\" title = \"" + childName + "\">", kindJs);
            string view = $"/Archive/View.aspx?kind={child}&id={id}";
            string sect = await Script(Src(src[1].Groups[1].Value), "Archive/Main.aspx");
            Assert.Contains("<li><span style=\"color:red\">[图]</span><span class=\"box-date\">" + DateTime.Today.ToString("yyyy-MM-dd") + "</span><a href=\"" + view + "\" title=\"" + subject + "\"", sect);
            Assert.Contains(">" + parentName + "</div>", sect);
            Assert.Contains("<a href=\"" + view.Replace("&", "&amp;") + "\" target=\"_blank\">" + subject + "</a>", await Script(Src(src[2].Groups[1].Value), "Archive/Main.aspx"));

            // The kind's link opens the List page, whose paged list (kind from the referrer) links the item.
            string listPage = "Archive/List.aspx?kind=" + child;
            var (_, listBody) = await pub.Get(listPage);
            Assert.Contains("<script src=\"/Archive/ListJs.ashx?page=1\"></script>", listBody);
            string listJs = await Script("Archive/ListJs.ashx?page=1", listPage);
            Assert.Contains(">" + childName + "</div>", listJs);
            Assert.Contains("<a href=\"" + view + "\" title=\"" + subject + "\"", listJs);
            Assert.Contains("1条 第1页/共1页", listJs);

            // The View page shows the item (id from the referrer) and counts each view.
            var (_, viewBody) = await pub.Get(view.TrimStart('/'));
            Assert.Contains("<script src=\"/Archive/ViewJs.ashx\"></script>", viewBody);
            string first = Regex.Unescape(await Script("Archive/ViewJs.ashx", view));
            Assert.Contains("document.title = '" + subject + "';", first);
            Assert.Contains("来源：本站&nbsp;&nbsp;&nbsp;&nbsp;作者：李四&nbsp;&nbsp;&nbsp;&nbsp;", first);
            Assert.Contains("<p>正文" + subject + "</p>", first);
            int seen = int.Parse(Regex.Match(first, "浏览量：(\\d+)").Groups[1].Value);
            Assert.Contains("浏览量：" + (seen + 1) + "<", Regex.Unescape(await Script("Archive/ViewJs.ashx", view)));

            // The picture banner (id from the Imgs page) points at Img.ashx, which answers the picture whole or resized; File.ashx the attachment.
            string imgJs = await Script("Archive/ImgJs.ashx", $"Archive/Imgs.aspx?kind={child}&id={id}");
            Assert.Contains("<img src=\"/Archive/Img.ashx?id=" + id + "&fid=0&width=640\" title=\"" + subject + "\" alt=\"pic.png\"/>", imgJs);
            var whole = await Anon.GetAsync($"Archive/Img.ashx?id={id}&fid=0");
            Assert.Equal("image/png", whole.Content.Headers.ContentType.MediaType);
            Assert.Equal(Png, await whole.Content.ReadAsByteArrayAsync());
            var small = await Anon.GetByteArrayAsync($"Archive/Img.ashx?id={id}&fid=0&width=2&height=2");
            Assert.Equal(Png[..8], small[..8]);
            Assert.NotEqual(Png, small);
            var file = await Anon.GetAsync($"Archive/File.ashx?id={id}&fid=1&down=1");
            Assert.Equal("application/octet-stream", file.Content.Headers.ContentType.MediaType.ToLowerInvariant());
            Assert.Equal("attachment", await file.Content.ReadAsStringAsync());
        }

        static string Src(string src) => WebUtility.HtmlDecode(src);

        // An unpublished item is in no widget and has no view; a file that is not a picture is not served as one.
        [Fact]
        public async Task AnUnpublishedItemIsNotShownAndANonPictureIsNotServedAsAPicture()
        {
            var site = await Admin();
            var (kind, _) = await AddKind(site, Unique("资料"));
            string draft = Unique("草稿"), shown = Unique("文章");
            string draftId = await PostItem(site, kind, draft, false, "a.txt", "text/plain", Encoding.UTF8.GetBytes("a"));
            string shownId = await PostItem(site, kind, shown, true, "b.txt", "text/plain", Encoding.UTF8.GetBytes("b"));

            string list = await Script("Archive/ListJs.ashx?kind=" + kind, "Archive/Main.aspx");
            Assert.Contains(shown, list);
            Assert.DoesNotContain(draft, list);
            Assert.Equal("", await Script("Archive/ViewJs.ashx?id=" + draftId, "Archive/View.aspx"));
            Assert.Contains(shown, await Script("Archive/ViewJs.ashx?id=" + shownId, "Archive/View.aspx"));
            Assert.Empty(await Anon.GetByteArrayAsync($"Archive/Img.ashx?id={shownId}&fid=0"));
            Assert.Equal("b", await Anon.GetStringAsync($"Archive/File.ashx?id={shownId}&fid=0"));
        }

        // An apostrophe in a subject leaves the list and section scripts whole.
        [Fact]
        public async Task AnApostropheInASubjectKeepsTheListAndSectionScriptsWhole()
        {
            var site = await Admin();
            var (kind, _) = await AddKind(site, Unique("资料"));
            string subject = "It's " + Unique("文章");
            await PostItem(site, kind, subject, true, "a.txt", "text/plain", Encoding.UTF8.GetBytes("a"));
            foreach (string widget in new[] { "ListJs", "SectJs" })
            {
                string js = await Script($"Archive/{widget}.ashx?kind={kind}", "Archive/Main.aspx");
                Assert.DoesNotContain("It's", js);
                Assert.Contains("title=\"" + subject + "\"", WebUtility.HtmlDecode(Regex.Unescape(js)));
            }
        }
    }
}
