using System.Linq;

namespace Web.Tests
{
    // Public sections News, Info, Lore: shells whose body is a Web_Sys layout, and the *Js.ashx widgets the layouts embed.
    public class PublicNewsTests
    {
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAgAAAAECAIAAAA8r+mnAAAAEklEQVR4nGP4z8CAFWEXJUsCAFpeH+EeQoQoAAAAAElFTkSuQmCC");
        // What a widget writes, as the browser reads it (JavaScript string escapes and HTML entities undone).
        static string Text(string js) => WebUtility.HtmlDecode(Regex.Unescape(js));

        // A top kind of section s and a sub-kind of it, through the admin's kind tree; answers both codes.
        static async Task<(string top, string sub)> AddKinds(Site site, string s)
        {
            var (_, top, sel) = await WebKind(site, s, Unique("类"));
            string sub = (await WebKind(site, s, Unique("子"), sel)).code;
            Assert.StartsWith(top, sub);
            return (top, sub);
        }

        // An item of section s with one attachment (uploaded first: the draft row), saved through the admin's Post page.
        static async Task<string> AddItem(Site site, string s, string kind, string subject, string file, string type, byte[] bytes, bool censor = true)
        {
            var (_, json) = await site.PostMultipart($"App/Web/{s}/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", kind } }, "file", file, type, bytes);
            string id = Regex.Match(json, "^\\[\\{\"id\":\"(\\d+)\"").Groups[1].Value;
            string post = $"App/Web/{s}/Adm/Post.aspx?kind=" + kind;
            var fields = new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", kind }, { "FormView1$ddl_Team", "" }, { "FormView1$tbx_Subject", subject }, { "FormView1$tbx_OrderNo", "1" },
                { "FormView1$tbx_Source", "本站" }, { "FormView1$tbxBody", "<p>正文" + subject + "</p>" }, { "FormView1$InsertButton", "保存" } };
            if (censor) fields["FormView1$cbx_Censor"] = "on";
            var (_, body) = await site.PostForm(post, (await site.Get(post)).body, fields);
            Assert.Contains("添加成功", Alert(body));
            return id;
        }

        // Opens a public page without signing in and runs its widgets as a browser does (the page as referrer); answers what they write.
        static async Task<string> Open(string page)
        {
            string html = await Anon.GetStringAsync(page), all = html;
            foreach (Match m in Regex.Matches(html, "<script src=\"([^\"]+)\""))
                all += "\n" + Text(await Script(WebUtility.HtmlDecode(m.Groups[1].Value), page));
            return all;
        }

        [Fact]
        public async Task ANewsItemPostedInTheAdminShowsInTheLayoutWidgetsOfThePublicNewsPages()
        {
            var site = await Admin();
            var (top, sub) = await AddKinds(site, "News");
            string subject = Unique("新闻"), older = Unique("旧闻");
            string oldId = await AddItem(site, "News", sub, older, "note.txt", "text/plain", Encoding.UTF8.GetBytes("note"));
            string id = await AddItem(site, "News", sub, subject, "red.png", "image/png", Png);

            // Home: sections, roll, kinds, picture strip and slideshow of the top kind.
            await SaveLayout(site, null, "新闻首页", $"<script src=\"/News/SectJs.ashx?kind={top}&width=1\"></script><script src=\"/News/RollJs.ashx?kind={top}\"></script>"
                + $"<script src=\"/News/KindJs.ashx?kind={top}\"></script><script src=\"/News/ImgRollJs.ashx?kind={top}\"></script><script src=\"/News/SlideJs.ashx?kind={top}\"></script>");
            string home = await Open("News/News.aspx");
            string view = $"/News/View.aspx?kind={sub}&id={id}";
            Assert.Contains("<span class=\"box-date\">" + DateTime.Now.ToString("yyyy-MM-dd") + "</span><a href=\"" + view + "\" title=\"" + subject, home); // SectJs
            Assert.Contains(">" + older + "</a>", home);                                                     // RollJs
            Assert.Contains("/News/List.aspx?kind=" + sub, home);                                             // KindJs
            Assert.Contains($"<img src=\"/News/Img.ashx?id={id}&fid=0&width=80&height=60\"", home);           // ImgRollJs: the picture item only
            Assert.Contains($"<img src=\"/News/Img.ashx?id={id}&fid=0&width=332&height=249\" title=\"{subject}\"", home); // SlideJs
            Assert.DoesNotContain($"Img.ashx?id={oldId}&", home);

            // List: ListJs pages by the list page's kind and page (one item a page).
            await SaveLayout(site, null, "新闻列表", "<script src=\"/News/ListJs.ashx?amount=1\"></script>");
            string list = await Open("News/List.aspx?kind=" + sub + "&page=2");
            Assert.Contains("2条 第2页/共2页", list);
            Assert.Contains(">" + older + "</a>", list);
            Assert.DoesNotContain(">" + subject + "</a>", list);
            Assert.Contains($"/News/List.aspx?kind={sub}&page=1\"", list);

            // View: ViewJs and ImgJs by the view page's id; ViewJs counts the view.
            await SaveLayout(site, null, "新闻内容", "<script src=\"/News/ViewJs.ashx\"></script><script src=\"/News/ImgJs.ashx\"></script>");
            string page = await Open(view.TrimStart('/'));
            Assert.Contains("<div class=subject>" + subject + "</div>", page);
            Assert.Contains("来源：本站", page);
            Assert.Contains($"/News/Img.ashx?id={id}&fid=0&width=640\" title=\"{subject}\" alt=\"red.png\"", page);
            Assert.Matches("浏览量：[1-9]", await Open(view.TrimStart('/')));

            // Img answers the picture resized, File the attachment as stored.
            var anon = new Site();
            var img = await anon.Get($"News/Img.ashx?id={id}&fid=0&width=4&height=4");
            Assert.Equal("image/png", img.res.Content.Headers.ContentType.MediaType);
            byte[] png = await img.res.Content.ReadAsByteArrayAsync();
            Assert.Equal(new byte[] { 0, 0, 0, 4, 0, 0, 0, 4 }, png.Skip(16).Take(8).ToArray()); // IHDR width, height
            Assert.Equal(Png, await (await anon.Get($"News/File.ashx?id={id}&fid=0")).res.Content.ReadAsByteArrayAsync());
        }

        // Info's picture strip filtered on a Type column no table has: it means the first attachment's type (File0Type).
        [Fact]
        public async Task InfoPictureStripAndSlideshowShowTheItemsWhoseFirstAttachmentIsAPicture()
        {
            var site = await Admin();
            var (top, sub) = await AddKinds(site, "Info");
            string picture = Unique("图"), text = Unique("文");
            string id = await AddItem(site, "Info", sub, picture, "red.png", "image/png", Png);
            string textId = await AddItem(site, "Info", sub, text, "note.txt", "text/plain", Encoding.UTF8.GetBytes("note"));
            var anon = new Site();
            string roll = Text((await anon.Get("Info/ImgRollJs.ashx?kind=" + top)).body), slide = Text((await anon.Get("Info/SlideJs.ashx?kind=" + top)).body);
            Assert.Contains($"<img src=\"/Info/Img.ashx?id={id}&fid=0&width=80&height=60\"", roll);
            Assert.Contains($"<img src=\"/Info/Img.ashx?id={id}&fid=0&width=332&height=249\" title=\"{picture}\"", slide);
            Assert.DoesNotContain($"id={textId}&", roll + slide);
            Assert.Equal("image/png", (await anon.Get($"Info/Img.ashx?id={id}&fid=0&width=4")).res.Content.Headers.ContentType.MediaType);
        }

        // Widgets show published items only; Img answers nothing for an attachment that is not a picture.
        [Fact]
        public async Task AnUnpublishedItemStaysOffThePublicWidgetsAndImgServesPicturesOnly()
        {
            var site = await Admin();
            var (top, sub) = await AddKinds(site, "Lore");
            string draft = Unique("稿"), shown = Unique("知");
            string draftId = await AddItem(site, "Lore", sub, draft, "note.txt", "text/plain", Encoding.UTF8.GetBytes("note"), censor: false);
            string id = await AddItem(site, "Lore", sub, shown, "note.txt", "text/plain", Encoding.UTF8.GetBytes("note"));
            var anon = new Site();
            string list = Text((await anon.Get("Lore/ListJs.ashx?kind=" + top)).body);
            Assert.Contains(">" + shown + "</a>", list);
            Assert.Contains($"<a href=\"/Lore/view.aspx?kind={sub}&id={id}\" title=\"{shown}\"", list);
            Assert.DoesNotContain(draft, list);
            Assert.Equal("", (await anon.Get("Lore/ViewJs.ashx?id=" + draftId)).body);
            Assert.Contains("<div class=subject>" + shown + "</div>", (await anon.Get("Lore/ViewJs.ashx?id=" + id)).body);
            var img = await anon.Get($"Lore/Img.ashx?id={id}&fid=0&width=4");
            Assert.Empty(await img.res.Content.ReadAsByteArrayAsync());
            Assert.Equal("note", (await anon.Get($"Lore/File.ashx?id={id}&fid=0")).body);
        }
        [Fact]
        public async Task AnApostropheInASubjectKeepsTheListScriptWhole()
        {
            var site = await Admin();
            var (top, sub) = await AddKinds(site, "Lore");
            string shown = "It's " + Unique("知");
            await AddItem(site, "Lore", sub, shown, "note.txt", "text/plain", Encoding.UTF8.GetBytes("note"));
            string js = (await new Site().Get("Lore/ListJs.ashx?kind=" + top)).body;
            Assert.DoesNotContain("It's", js);
            Assert.Contains($"title=\"{shown}\" target=\"_blank\">{shown}</a>", Text(js));
        }

        [Fact]
        public async Task LoreListLinksKeepTheIdWhereThePageLeadsTheListAddress()
        {
            var site = await Admin();
            var (top, sub) = await AddKinds(site, "Lore");
            string id = await AddItem(site, "Lore", sub, Unique("知"), "note.txt", "text/plain", Encoding.UTF8.GetBytes("note"));
            string list = Text(await Script("Lore/ListJs.ashx?kind=" + top, "Lore/List.aspx?page=1&kind=" + top));
            Assert.Contains($"/Lore/view.aspx?kind={sub}&id={id}&page=1\"", list);
        }
    }
}
