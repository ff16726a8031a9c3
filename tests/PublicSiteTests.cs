/*
 * Checks the public site as an anonymous visitor, with an administrator session from Admin
 * creating the content each test then reads back. PostNews and AddKind make a fresh kind and item
 * through the admin Post pages. The tests then fetch Index.aspx, the SectJs and FluxJs scripts,
 * Sys/List.aspx and the Sys handlers with a separate Site that keeps its own cookies. Markers from
 * Unique tell this run's data apart in the shared database, so the assertions look for those
 * markers rather than for fixed totals.
 */
namespace Web.Tests
{
    // Public site, part 1: master page and home page (~/Index.aspx), visit counter, site search (~/Sys/List.aspx),
    // captcha and the Sys handlers (ImageVerify, Img, ImgJs, File).
    public class PublicSiteTests
    {
        // A top kind of a section, added on its Kind page; answers its code.
        static async Task<string> AddKind(Site site, string section) => (await WebKind(site, section, Unique("类"), order: "5")).code;

        // A published News item in a new kind; answers the kind.
        static async Task<string> PostNews(Site site, string subject)
        {
            // The Post page is fetched before posting so that PostForm can carry its hidden fields
            // into the insert post.
            string kind = await AddKind(site, "News"), post = "App/Web/News/Adm/Post.aspx?kind=" + kind;
            // Every field of the insert view is posted. hdfId stays empty, so no uploaded file is
            // joined to the item. cbx_Censor is sent as "on", the value a checked box posts,
            // because the visitor-side tests expect to see the item.
            var (_, body) = await site.PostForm(post, (await site.Get(post)).body, new Dictionary<string, string> {
                { "hdfId", "" }, { "FormView1$ddl_Kind", kind }, { "FormView1$ddl_Team", "View.aspx" }, { "FormView1$tbx_Subject", subject },
                { "FormView1$tbx_Title", "" }, { "FormView1$tbx_Url", "" }, { "FormView1$tbx_Source", "本站" }, { "FormView1$tbx_Author", "张三" },
                { "FormView1$tbx_OrderNo", "1" }, { "FormView1$cbx_Censor", "on" }, { "FormView1$tbxBody", "<p>正文</p>" }, { "FormView1$InsertButton", "保存" } });
            // The alert text is the only sign of success here. A failed insert stops the test at
            // this point, not later at a search or widget check.
            Assert.Equal("成功：当前信息添加成功！", Alert(body));
            return kind;
        }

        [Fact]
        public async Task TheHomePageShowsItsLayoutWithANewsWidgetAndTheMobileLayoutWhenAsked()
        {
            var admin = await Admin();
            // The item's subject is matched later inside the widget script, and the kind goes into
            // that script's URL.
            string subject = Unique("要闻"), kind = await PostNews(admin, subject);
            string desk = Unique("desk"), mobile = Unique("mobile"), mobileTitle = Unique("手机站");
            // The SectJs script tag sits inside a div with a Unique id, so finding that exact
            // markup proves this layout is the one served and not an earlier one.
            await SaveLayout(admin, "0003", "首页", "<div id=\"" + desk + "\"><script src=\"/News/SectJs.ashx?kind=" + kind + "\"></script></div>", "A", byKind: true);
            await SaveLayout(admin, "00030001", "手机首页", "<div id=\"" + mobile + "\"></div>", "A", byKind: true);

            // Anyone opens the home page: header, layout, footer and counter of the master; the widget lists the item.
            var visitor = new Site();
            // A new Site has no cookies, so the page is fetched as a visitor who is not signed in.
            var (_, body) = await visitor.Get("Index.aspx");
            // The saved layout markup must come back character for character, script tag included.
            Assert.Contains("<div id=\"" + desk + "\"><script src=\"/News/SectJs.ashx?kind=" + kind + "\"></script></div>", body);
            Assert.Contains("<div class=\"head\">", body);
            // The master page's counter is checked only for its label and some digits, because
            // other tests also add visits.
            Assert.Matches("访问人数：\\d+", body);
            var (_, js) = await visitor.Get("News/SectJs.ashx?kind=" + kind);
            // The widget answers script, not HTML: it writes its list through document.write, and
            // the item's subject appears as link text.
            Assert.StartsWith("document.write(", js);
            Assert.Contains(">" + subject + "</a>", js);

            // The mobile home is used once the mobile header has a title: ?m=1 picks it, ?m=0 goes back.
            await SaveLayout(admin, "00010001", mobileTitle, "<div class=\"head\">手机页头</div>", "A", byKind: true);
            (_, body) = await visitor.Get("Index.aspx?m=1");
            // With m=1 the visitor gets the mobile layout and the mobile header's title, along
            // with a viewport meta tag.
            Assert.Contains("<div id=\"" + mobile + "\"></div>", body);
            Assert.Contains(mobileTitle, body);
            Assert.Contains("name=\"viewport\"", body);
            (_, body) = await visitor.Get("Index.aspx");
            Assert.Contains(mobile, body); // the choice stays for the session
            (_, body) = await visitor.Get("Index.aspx?m=0");
            // m=0 switches the same session back to the desktop layout.
            Assert.Contains(desk, body);
        }

        [Fact]
        public async Task TheHomePageTakesAnEmptyMobileSwitchAsTheDesktop()
        {
            // An empty m value must still give a normal 200 page with the desktop header, not an
            // error.
            var (res, body) = await new Site().Get("Index.aspx?m=");
            Assert.Equal(HttpStatusCode.OK, res.StatusCode);
            Assert.Contains("<div class=\"head\">", body);
        }

        [Fact]
        public async Task AVisitIsCountedAndShownInTheTrafficStatistics()
        {
            string mark = Unique("v");
            var visitor = new Site();
            var (_, body) = await visitor.Get("Index.aspx?from=" + mark);
            Assert.Matches("访问人数：\\d+", body);
            // The regex captures only the number inside document.write('…'). If the answer has
            // another form, Groups[1] is empty, int.Parse throws and the test fails.
            int views = int.Parse(Regex.Match((await visitor.Get("Sys/FluxJs.ashx?opt=1")).body, "^document.write\\('(\\d+)'\\);$").Groups[1].Value);
            Assert.Matches("^document.write\\('\\d+'\\);$", (await visitor.Get("Sys/FluxJs.ashx")).body);
            int later = int.Parse(Regex.Match((await visitor.Get("Sys/FluxJs.ashx?opt=1")).body, "^document.write\\('(\\d+)'\\);$").Groups[1].Value);
            // Two requests came between the readings: the plain FluxJs call and the second opt=1
            // call. If views is 41, later must be at least 43; ">=" leaves room for any other
            // counted hits.
            Assert.True(later >= views + 2, views + " then " + later);

            var admin = await Admin();
            // The page method answers its detail as the JSON "d" text, which Call unwraps.
            var (_, d) = await admin.Call("App/Web/Sys/Flux.aspx/getDetail", "{}");
            // The from query makes this visit's URL unlike any other, so finding it proves this
            // visit was logged.
            Assert.Contains("Index.aspx?from=" + mark, d);
            (_, body) = await admin.Get("App/Web/Sys/Flux.aspx");
            Assert.Contains("Index.aspx?from=" + mark, body);
        }

        [Fact]
        public async Task TheSiteSearchFindsAPublishedItemByAWordOfItsSubject()
        {
            // The Unique word is buried inside a longer subject, so the search must match part of
            // a subject, not the whole of it.
            string word = Unique("词"), subject = "关于" + word + "的新闻";
            string kind = await PostNews(await Admin(), subject);

            var visitor = new Site();
            // The search page is fetched first so that its hidden fields go with the posted
            // keyword.
            var (_, body) = await visitor.Get("Sys/List.aspx");
            (_, body) = await visitor.PostForm("Sys/List.aspx", body, new Dictionary<string, string> {
                { "ctl00$ContentPlaceHolder1$tbxKey", word }, { "ctl00$ContentPlaceHolder1$btnSubmit", "搜索" } });
            // Exactly one hit is expected, because the word is Unique and appears in no other
            // item.
            Assert.Contains("全站中搜索到<font color=red>1</font>条相关记录!", body);
            // The hit links to the News View page with the new kind and a numeric id, opening in a
            // new window, with the subject as its text.
            Assert.Matches("href='../News/View.aspx\\?kind=" + kind + "&id=\\d+' target=\"_blank\">" + subject + "</a>", body);
            // The posted keyword is written back into the search box.
            Assert.Contains("value=\"" + word + "\"", body);
            (_, body) = await visitor.Get("Sys/List.aspx?key=" + Unique("无"));
            Assert.Contains("全站中搜索到<font color=red>0</font>条相关记录!", body);
        }

        [Fact]
        public async Task TheCaptchaIsAnImageAndTheSysHandlersAnswerAnImageAttachment()
        {
            var visitor = new Site();
            var captcha = await visitor.Get("Sys/ImageVerify.ashx");
            Assert.Equal("image/Jpeg", captcha.res.Content.Headers.ContentType.MediaType);
            var jpeg = await captcha.res.Content.ReadAsByteArrayAsync();
            // The image is larger than 100 bytes and starts with FF D8, the JPEG start-of-image
            // marker.
            Assert.True(jpeg.Length > 100 && jpeg[0] == 0xFF && jpeg[1] == 0xD8);
            Assert.Contains(visitor.Cookies.GetCookies(new Uri(Site.Root)), c => c.Name == "ASP.NET_SessionId"); // the code is kept in the session

            // A Sys item with a 20x10 PNG: Img resizes it, ImgJs shows it in the banner of its kind, File answers it.
            var admin = await Admin();
            // The Sys kind lets ImgJs later pick the banner item by kind.
            string kind = await AddKind(admin, "Sys");
            byte[] png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAABQAAAAKCAIAAAA7N+mxAAAAFUlEQVR4nGP4z8BANiJf56jmEaMZADFExzl02osRAAAAAElFTkSuQmCC");
            // No page is passed, so no hidden fields are carried: only id, kind and the file go in
            // the multipart body.
            var (_, json) = await admin.PostMultipart("App/Web/Sys/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", kind } },
                "file", "red.png", "image/png", png);
            // The regex is anchored at the start, so it takes the id of the first entry of the
            // JSON array. That entry must name red.png with fid 0, or id stays empty.
            string id = Regex.Match(json, "^\\[\\{\"id\":\"(\\d+)\",\"fid\":\"0\",\"fileName\":\"red.png\"").Groups[1].Value;
            Assert.NotEqual("", id);
            string post = "App/Web/Sys/Adm/Post.aspx?kind=" + kind;
            // hdfId set to the upload's id joins the uploaded file to the item being inserted.
            var (_, body) = await admin.PostForm(post, (await admin.Get(post)).body, new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", kind }, { "FormView1$ddl_Team", "" }, { "FormView1$tbx_Subject", Unique("横幅") },
                { "FormView1$tbx_OrderNo", "1" }, { "FormView1$cbx_Censor", "on" }, { "FormView1$tbxBody", "" }, { "FormView1$InsertButton", "保存" } });
            Assert.Equal("成功：当前信息添加成功！", Alert(body));

            var img = await visitor.Get("Sys/Img.ashx?id=" + id + "&fid=0&width=10");
            Assert.Equal("image/png", img.res.Content.Headers.ContentType.MediaType);
            var small = await img.res.Content.ReadAsByteArrayAsync();
            // A PNG starts with an 8-byte signature, a 4-byte chunk length and the 4-byte IHDR
            // type, followed by width and height as big-endian 32-bit numbers. small[16..24] takes
            // bytes 16 to 23, so the 20x10 image resized to width 10 must read 10x5, its aspect
            // ratio kept.
            Assert.Equal(new byte[] { 0, 0, 0, 10, 0, 0, 0, 5 }, small[16..24]); // IHDR width, height
            // With no width the handler answers the uploaded bytes unchanged.
            Assert.Equal(png, await (await visitor.Get("Sys/Img.ashx?id=" + id + "&fid=0")).res.Content.ReadAsByteArrayAsync());
            // ImgJs builds an img tag pointing back at Img.ashx and passes the requested width
            // through.
            Assert.Contains("<img src=\"/Sys/Img.ashx?id=" + id + "&fid=0&width=300\"/>", (await visitor.Get("Sys/ImgJs.ashx?kind=" + kind + "&width=300")).body);
            var file = await visitor.Get("Sys/File.ashx?id=" + id + "&fid=0&down=1");
            // The media type is compared in upper case, so the check does not depend on the case
            // the handler writes it in.
            Assert.Equal("APPLICATION/OCTET-STREAM", file.res.Content.Headers.ContentType.MediaType.ToUpperInvariant());
            Assert.Equal(png, await file.res.Content.ReadAsByteArrayAsync());
        }
    }
}
