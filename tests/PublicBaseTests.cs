namespace Web.Tests
{
    // Public pages of Base (~/Base/*.aspx, shells of Web_Sys layouts 0004...) and their widgets (*Js.ashx),
    // fed by items posted in App/Web/Base. One class: its tests change the Base layouts in turn.
    public class PublicBaseTests
    {
        // A 1x1 PNG.
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg==");

        // A top Base kind; answers its code.
        static async Task<string> AddKind(Site site, string name) => (await WebKind(site, "Base", name)).code;

        // An item of the kind with a picture as its first attachment; answers its id.
        static async Task<string> AddItem(Site site, string kind, string subject, string body, bool censor, string file = "logo.png")
        {
            var (_, json) = await site.PostMultipart("App/Web/Base/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", kind } },
                "file", file, "image/png", Png);
            string id = Regex.Match(json, "^\\[\\{\"id\":\"(\\d+)\"").Groups[1].Value;
            string post = "App/Web/Base/Adm/Post.aspx?kind=" + kind;
            var fields = new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", kind }, { "FormView1$ddl_Team", "" }, { "FormView1$tbx_Subject", subject }, { "FormView1$tbx_OrderNo", "1" },
                { "FormView1$tbxBody", body }, { "FormView1$InsertButton", "发布" } };
            if (censor) fields["FormView1$cbx_Censor"] = "on";
            var (_, page) = await site.PostForm(post, (await site.Get(post)).body, fields);
            Assert.Contains("成功：当前文档添加成功！", page);
            return id;
        }

        // Saves the body of the seeded layout of a Base Web_Sys kind and reads it back.
        static async Task SetLayout(Site site, string kind, string kindName, string layout) =>
            Assert.Contains(layout, (await site.Get("App/Web/Sys/Adm/Post.aspx?mode=read&id=" + await SaveLayout(site, kind, kindName, layout))).body);

        [Fact]
        public async Task AnItemPostedInTheAdminIsShownByTheHomeWidgetItsViewCountsAndItsFilesAnswer()
        {
            var admin = await Admin();
            string kindName = Unique("资料"), subject = Unique("简介");
            string kind = await AddKind(admin, kindName);
            Assert.NotEqual("", kind);
            string id = await AddItem(admin, kind, subject, "<p>公司正文</p>", true);
            await SetLayout(admin, "0004", "基本资料首页", "<script src=\"/Base/SectJs.ashx?kind=" + kind + "\"></script>");
            await SetLayout(admin, "00040002", "基本资料内容", "<script src=\"/Base/ViewJs.ashx\"></script>");

            // The home page, opened without signing in, carries the widget; the widget lists the item and links its View page.
            var visitor = new Site();
            var (_, home) = await visitor.Get("Base/Base.aspx");
            Assert.Contains("<script src=\"/Base/SectJs.ashx?kind=" + kind + "\"></script>", home);
            string sect = Regex.Unescape(await Script("Base/SectJs.ashx?kind=" + kind, "Base/Base.aspx"));
            Assert.Contains(kindName, sect);
            Assert.Contains("title=\"" + subject + "\"", sect);
            string view = Regex.Match(sect, "href=\"(/Base/View\\.aspx\\?kind=" + kind + "&amp;id=" + id + ")\"").Groups[1].Value.Replace("&amp;", "&");
            Assert.NotEqual("", view);

            // The View page reached at that URL; its widget shows the item and counts the view.
            var (res, page) = await visitor.Get(view.TrimStart('/'));
            Assert.Equal(200, (int)res.StatusCode);
            Assert.Contains("<script src=\"/Base/ViewJs.ashx\"></script>", page);
            Assert.Contains("<p class=subject>" + subject + "</p><p>公司正文</p>", Regex.Unescape(await Script("Base/ViewJs.ashx", view)));
            const string list = "App/Web/Base/Adm/List.aspx";
            var (_, body) = await admin.Get(list);
            (_, body) = await admin.PostForm(list, body, new Dictionary<string, string> { { "tbx_Keyword", subject }, { "btnSearch", "搜索" } });
            Assert.Matches("<td>" + id + "</td>.*?:\\d\\d</td><td>1</td>", Regex.Replace(body, "\\s+", " "));

            // The picture and the file.
            (res, _) = await visitor.Get("Base/Img.ashx?id=" + id + "&fid=0");
            Assert.Equal("image/png", res.Content.Headers.ContentType.MediaType);
            Assert.Equal(Png, await res.Content.ReadAsByteArrayAsync());
            (res, _) = await visitor.Get("Base/File.ashx?id=" + id + "&fid=0&down=1");
            Assert.Equal(Png, await res.Content.ReadAsByteArrayAsync());
        }

        [Fact]
        public async Task LinkJsShowsTheLogosSumJsTheLatestItemAndImgsJsThePicturesOfAKindButNoneShowsAnUncheckedItem()
        {
            var admin = await Admin();
            string kind = await AddKind(admin, Unique("链接"));
            string older = Unique("伙伴"), newer = Unique("伙伴");
            string idOld = await AddItem(admin, kind, older, "<p>旧</p>", true);
            string idNew = await AddItem(admin, kind, newer, "<p>新的简介</p>", true, "it's.png");
            string hidden = Unique("待审");
            string idHidden = await AddItem(admin, kind, hidden, "<p>未审</p>", false);

            string links = await Script("Base/LinkJs.ashx?kind=" + kind + "&height=20", "Base/Base.aspx");
            Assert.Contains("<img src=\"/Base/Img.ashx?id=" + idOld + "&fid=0&width=0&height=20\" title=\"" + older + "\">", links);
            Assert.Contains("<img src=\"/Base/Img.ashx?id=" + idNew + "&fid=0&width=0&height=20\" title=\"" + newer + "\">", links);
            string sum = Regex.Unescape(await Script("Base/SumJs.ashx?kind=" + kind, "Base/Base.aspx"));
            Assert.Contains(newer + "</div><div class=\"box-body\"><p>新的简介</p></div>", sum);
            Assert.DoesNotContain(older, sum);
            Assert.DoesNotContain(hidden, links + sum);
            Assert.Equal("", await Script("Base/ViewJs.ashx?id=" + idHidden, "Base/View.aspx"));

            // On a picture page opened with the kind only, the pictures are those of the kind's latest item; an apostrophe
            // in a picture's name leaves the script whole.
            string imgs = await Script("Base/ImgsJs.ashx", "Base/Imgs.aspx?kind=" + kind);
            Assert.Contains("<img src=\"/Base/Img.ashx?id=" + idNew + "&fid=0&height=120\" title=\"" + newer + "\"", imgs);
            Assert.DoesNotContain("it's", imgs);
        }

        // A list page opened with an empty page value (List.aspx?kind=...&page=) gets its list, not a server error.
        [Fact]
        public async Task ListJsTakesAListPageWithAnEmptyPageValue()
        {
            var admin = await Admin();
            string kind = await AddKind(admin, Unique("资料")), subject = Unique("简介");
            await AddItem(admin, kind, subject, "<p>正文</p>", true);
            string list = await Script("Base/ListJs.ashx?page=1", "Base/List.aspx?kind=" + kind + "&page=");
            Assert.Contains(subject, list);
            Assert.Contains("1条 第1页/共1页", list);
        }
    }
}
