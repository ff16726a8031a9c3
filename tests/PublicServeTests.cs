namespace Web.Tests
{
    // Public site, sections Serve and Show: shells (home, List, View, Imgs) whose body is a Web_Sys layout, the *Js.ashx
    // widgets a layout embeds (kind or id from the page that embeds them), Img and File; opened without signing in.
    // The layouts of these two sections are changed only here (one class: its tests run one after the other).
    public class PublicServeTests
    {
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

        // A kind P with a sub-kind C, and in C an item with a picture (File0) and a text file (File1), posted in the
        // section's admin; answers P, C and the item's id.
        static async Task<(string parent, string kind, string id)> Item(Site admin, string s, string subject, bool censor)
        {
            var (_, parent, sel) = await WebKind(admin, s, Unique("类"));
            string kind = (await WebKind(admin, s, Unique("类"), sel)).code;
            Assert.NotEqual("", kind);
            Assert.StartsWith(parent, kind);
            string upload = $"App/Web/{s}/Adm/Upload.ashx";
            var (_, json) = await admin.PostMultipart(upload, "", new Dictionary<string, string> { { "id", "" }, { "kind", kind } }, "file", "p.png", "image/png", Png);
            string id = Regex.Match(json, "\"id\":\"(\\d+)\",\"fid\":\"0\"").Groups[1].Value;
            Assert.NotEqual("", id);
            (_, json) = await admin.PostMultipart(upload, "", new Dictionary<string, string> { { "id", id }, { "kind", kind } }, "file", "note.txt", "text/plain", Encoding.UTF8.GetBytes("attached"));
            Assert.Matches("\"fid\":\"?1\"?,\"fileName\":\"note.txt\"", json);
            string post = $"App/Web/{s}/Adm/Post.aspx?kind=" + kind;
            var (_, body) = await admin.Get(post);
            var fields = new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", kind }, { "FormView1$ddl_Team", "" }, { "FormView1$tbx_Subject", subject },
                { "FormView1$tbx_Title", "" }, { "FormView1$tbx_Url", "" }, { "FormView1$tbx_Source", "本站" }, { "FormView1$tbx_Author", "张三" },
                { "FormView1$tbx_OrderNo", "1" }, { "FormView1$tbxBody", "<p>正文" + subject + "</p>" }, { "FormView1$InsertButton", "保存" } };
            if (censor) fields["FormView1$cbx_Censor"] = "on";
            (_, body) = await admin.PostForm(post, body, fields);
            Assert.True(Alert(body).StartsWith("成功：当前"), body);
            return (parent, kind, id);
        }

        [Theory]
        [InlineData("Serve", "0009", "服务首页", "Serve.aspx", "00090002", "服务内容")]
        [InlineData("Show", "00070001", "展示列表", "List.aspx", "00070002", "展示内容")]
        public async Task AnAdminItemIsShownByTheWidgetsOfALayoutAndItsViewPageCountsTheView(string s, string pageKind, string pageName, string shell, string viewKind, string viewName)
        {
            var admin = await Admin();
            string subject = Unique("项");
            var (parent, kind, id) = await Item(admin, s, subject, true);
            string[] widgets = { "ListJs", "SectJs", "RollJs", "SlideJs", "ImgRollJs" };
            await SaveLayout(admin, pageKind, pageName, $"<script src=\"/{s}/KindJs.ashx?kind={parent}\"></script>" + string.Concat(Array.ConvertAll(widgets, w => $"<script src=\"/{s}/{w}.ashx?kind={parent}\"></script>")));
            await SaveLayout(admin, viewKind, viewName, $"<div class=\"view\"><script src=\"/{s}/ViewJs.ashx\"></script></div>");

            // The shell carries the layout: its KindJs links the sub-kind's List page, the other widgets show the item and
            // link to its View page.
            string page = $"{s}/{shell}";
            var (res, body) = await new Site().Get(page);
            var scripts = Regex.Matches(body, "<script src=\"/(" + s + "/\\w+\\.ashx\\?kind=" + parent + ")\"></script>");
            Assert.Equal(widgets.Length + 1, scripts.Count);
            Assert.Contains($"/{s}/List.aspx?kind={kind}", Decode(await Script(scripts[0].Groups[1].Value, page)));
            Assert.True((await new Site().Get($"{s}/List.aspx?kind={kind}")).res.IsSuccessStatusCode);
            string view = $"/{s}/View.aspx?kind={kind}&amp;id={id}";
            foreach (Match m in scripts)
            {
                string js = await Script(m.Groups[1].Value, page);
                Assert.True(m.Value.Contains("KindJs") || js.Contains(subject) && Decode(js).Contains(Decode(view)), m.Value + ": " + js);
            }
            Assert.Contains($"/{s}/Img.ashx?id={id}&fid=0", await Script($"{s}/SlideJs.ashx?kind={kind}", page));

            // The View page the widgets link to; its ViewJs shows the item and counts each view.
            (res, body) = await new Site().Get(Decode(view).TrimStart('/'));
            Assert.True(res.IsSuccessStatusCode);
            Assert.Contains($"<div class=\"view\"><script src=\"/{s}/ViewJs.ashx\"></script></div>", body);
            string v = await Script($"{s}/ViewJs.ashx", Decode(view));
            Assert.Contains("<div class=subject>" + subject + "</div>", v);
            Assert.Contains("来源：本站", v);
            Assert.Contains("<p>正文" + subject + "</p>", v);
            Assert.Contains("浏览量：0", v);
            Assert.Contains("浏览量：1", await Script($"{s}/ViewJs.ashx", Decode(view)));

            // Picture and attachment answer without signing in.
            var img = await Anon.GetAsync($"{s}/Img.ashx?id={id}&fid=0");
            Assert.Equal("image/png", img.Content.Headers.ContentType?.MediaType);
            Assert.Equal(Png, await img.Content.ReadAsByteArrayAsync());
            Assert.Equal("attached", await Anon.GetStringAsync($"{s}/File.ashx?id={id}&fid=1"));
        }

        // An item not passed by the censor stays off the public widgets; Img answers pictures only.
        [Theory]
        [InlineData("Serve")]
        [InlineData("Show")]
        public async Task AnItemNotPassedIsNotShownAndImgAnswersOnlyPictures(string s)
        {
            var admin = await Admin();
            string subject = Unique("项");
            var (parent, _, id) = await Item(admin, s, subject, false);
            Assert.DoesNotContain(subject, await Anon.GetStringAsync($"{s}/ListJs.ashx?kind={parent}"));
            Assert.Equal("", await Anon.GetStringAsync($"{s}/ViewJs.ashx?id={id}"));
            Assert.Empty(await Anon.GetByteArrayAsync($"{s}/Img.ashx?id={id}&fid=1"));
        }

        // ImgJs asks a width only: a picture narrower than that comes whole, not scaled up.
        [Theory]
        [InlineData("Serve")]
        [InlineData("Show")]
        public async Task ImgAnswersANarrowerPictureWhole(string s)
        {
            var (_, _, id) = await Item(await Admin(), s, Unique("项"), true);
            Assert.Equal(Png, await Anon.GetByteArrayAsync($"{s}/Img.ashx?id={id}&fid=0&width=640"));
        }

        // ImgJs writes a subject with an apostrophe, quotes and markup into its banner as text.
        [Theory]
        [InlineData("Serve")]
        [InlineData("Show")]
        public async Task ImgJsKeepsASubjectWithQuotesAndMarkupAsText(string s)
        {
            string subject = "It's <b>" + Unique("项") + "</b> \"q\"";
            var (_, _, id) = await Item(await Admin(), s, subject, true);
            string js = await Anon.GetStringAsync($"{s}/ImgJs.ashx?id={id}");
            Assert.DoesNotContain("It's", js);
            Assert.Contains("title=\"" + subject + "\" alt=\"p.png\"", Decode(Regex.Unescape(js)));
        }

        // ListJs opened with a page but no referrer (Anon sends none) still writes its pager.
        [Theory]
        [InlineData("Serve")]
        [InlineData("Show")]
        public async Task ListJsWritesItsPagerWithoutAReferrer(string s)
        {
            var (parent, _, _) = await Item(await Admin(), s, Unique("项"), true);
            Assert.Contains("1条 第1页/共1页", await Anon.GetStringAsync($"{s}/ListJs.ashx?kind={parent}&page=1"));
        }

        static string Decode(string url) => System.Net.WebUtility.HtmlDecode(url);
    }
}
