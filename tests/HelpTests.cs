/*
 * Drives the help module over HTTP, first as the signed-in administrator and then as a visitor
 * with no sign-in. Each test starts by making a fresh kind with AdminWithKind, which posts the
 * Kind form and reads the new kind's code from the List page's dropdown. The first test uploads an
 * attachment before the document exists, links the two through the id that Upload returns, and
 * then checks the public help page, its getData page method and both file handlers. The second
 * test shows that a kind holding a document is not deleted, then moves and deletes that document
 * from the List page.
 */
namespace Web.Tests
{
    // Help documents: kinds (App/Sys/Help/Kind), documents with attachments (Post, Upload, List) and the public ~/Help/Help.aspx.
    public class HelpTests
    {
        /// <summary>
        /// Bytes sent as the attachment dot.png with type image/png; the download from File.ashx
        /// must return exactly these bytes.
        /// </summary>
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");

        // Adds a top-level help kind and answers its code.
        static async Task<(Site site, string code)> AdminWithKind(string name)
        {
            // PostForm is given the body of the page it posts back to, so every form post here
            // follows a GET of that form.
            var site = await Admin();
            var (_, body) = await site.Get("App/Sys/Help/Kind.aspx");
            (_, body) = await site.PostForm("App/Sys/Help/Kind.aspx", body, new Dictionary<string, string> {
                { "FormView1$NameTextBox", name }, { "FormView1$OrderNoTextBox", "1" }, { "FormView1$CommentTextBox", "" },
                { "FormView1$cbx_Censor", "on" }, { "FormView1$InsertButton", "增加" } });
            // Alert takes the text inside the first alert('...') in the response, and the empty
            // string when no alert was rendered.
            Assert.Equal("成功：当前分类增加成功！", Alert(body));
            (_, body) = await site.Get("App/Sys/Help/List.aspx");
            // The kind's code is the value of the List page option whose text is the new name; it
            // is the empty string when no option matches.
            return (site, Regex.Match(body, "<option value=\"(\\d+)\">" + name + "</option>").Groups[1].Value);
        }

        [Fact]
        public async Task ADocumentWithAnAttachmentIsAddedAndShownOnTheHelpPage()
        {
            // Unique appends eight hex characters of a new GUID, for example 帮助 plus 3f2a9c01, so
            // each run works on its own kind and document.
            string kind = Unique("帮助"), subject = Unique("文档");
            var (site, code) = await AdminWithKind(kind);

            // The attachment goes first: Upload makes a draft document and answers its id.
            var (_, json) = await site.PostMultipart("App/Sys/Help/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", code } },
                "file0", "dot.png", "image/png", Png);
            // The anchored pattern accepts the answer only if it is a single entry for dot.png
            // with fid 0; any other answer leaves id empty, and the next assert rejects that.
            string id = Regex.Match(json, "^\\[\\{\"id\":\"(\\d+)\",\"fid\":\"0\",\"fileName\":\"dot.png\",\"fileSize\":\"70B\"\\}\\]$").Groups[1].Value;
            Assert.NotEqual("", id);

            string page = "App/Sys/Help/Post.aspx?kind=" + code;
            // hdfId carries the upload's id, so the saved document is the draft that Upload made
            // and keeps its attachment; later checks read the document back by that same id.
            var (_, body) = await site.Get(page);
            (_, body) = await site.PostForm(page, body, new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", code }, { "FormView1$ddl_Team", "" }, { "FormView1$tbx_Subject", subject },
                { "FormView1$tbx_OrderNo", "1" }, { "FormView1$cbx_Censor", "on" }, { "FormView1$tbxBody", "<p>正文" + subject + "</p>" }, { "FormView1$InsertButton", "保存" } });
            Assert.Equal("成功：当前文档添加成功！", Alert(body));

            (_, body) = await site.Get("App/Sys/Help/Post.aspx?mode=read&id=" + id);
            // Read mode lists attachments through an insertFile script call; here fid is a number,
            // while Upload answered it as a string.
            Assert.Contains("insertFile('Files','/Help/File.ashx',[{\"id\":\"" + id + "\",\"fid\":0,\"fileName\":\"dot.png\"", body);

            // A new Site carries no sign-in, so the public page is fetched as a visitor would
            // fetch it.
            var visitor = new Site();
            (_, body) = await visitor.Get("Help/Help.aspx?Kind=" + code);
            Assert.Contains("SubjectLabel\">" + subject + "<", body);
            Assert.Contains("<p>正文" + subject + "</p>", body);
            Assert.Contains("<a href=\"File.ashx?id=" + id + "&amp;fid=0\">dot.png</a>", body);
            // The page method's answer holds the document body in its d field when it is asked by
            // kind code.
            Assert.Contains("正文" + subject, (await visitor.Call("Help/Help.aspx/getData", "{\"kind\":\"" + code + "\"}")).d);

            // File.ashx must return the type and the exact uploaded bytes; for Img.ashx only the
            // content type is checked.
            var file = await visitor.Get("Help/File.ashx?id=" + id + "&fid=0");
            Assert.Equal("image/png", file.res.Content.Headers.ContentType.MediaType);
            Assert.Equal(Png, await file.res.Content.ReadAsByteArrayAsync());
            Assert.Equal("image/png", (await visitor.Get("Help/Img.ashx?id=" + id + "&fid=0")).res.Content.Headers.ContentType.MediaType);
        }

        [Fact]
        public async Task AKindHoldingADocumentIsNotDeletedAndTheListMovesAndDeletesIt()
        {
            string kind = Unique("帮助"), subject = Unique("文档");
            var (site, code) = await AdminWithKind(kind);
            string page = "App/Sys/Help/Post.aspx?kind=" + code;
            var (_, body) = await site.Get(page);
            (_, body) = await site.PostForm(page, body, new Dictionary<string, string> {
                { "FormView1$ddl_Kind", code }, { "FormView1$ddl_Team", "" }, { "FormView1$tbx_Subject", subject },
                { "FormView1$tbx_OrderNo", "1" }, { "FormView1$cbx_Censor", "on" }, { "FormView1$tbxBody", "正文" }, { "FormView1$InsertButton", "保存" } });
            Assert.Equal("成功：当前文档添加成功！", Alert(body));

            (_, body) = await site.Get("App/Sys/Help/Kind.aspx");
            (_, body) = await site.PostForm("App/Sys/Help/Kind.aspx", body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(body, kind) } });
            (_, body) = await site.PostForm("App/Sys/Help/Kind.aspx", body, new Dictionary<string, string> { { "FormView1$DeleteButton", "删除" } });
            // The two posts above select the kind in TreeView1, using the postback argument that
            // Node finds, and then press Delete; because the kind still holds the document, the
            // page refuses.
            Assert.Equal("失败：当前分类下有记录，请删除记录后重试！", Alert(body));

            const string list = "App/Sys/Help/List.aspx";
            (_, body) = await site.Get(list);
            // The same field set is posted three times, so every post keeps the keyword filter and
            // the grid still lists only this document.
            var fields = new Dictionary<string, string> { { "ddl_Kind", "" }, { "tbx_Keyword", subject }, { "btnSearch", "查询" } };
            (_, body) = await site.PostForm(list, body, fields);
            Assert.Contains("当前有1条信息", body);
            Assert.Contains(">" + subject + "</a></td><td>" + kind + "</td>", body);

            // btnSearch is removed so the next post raises the pager event instead of searching
            // again; cbxCheck on row ctl02 ticks the one listed row.
            fields.Remove("btnSearch");
            fields["GridView1$ctl02$cbxCheck"] = "on";
            // PagerControl finds ddlMove in the grid's pager; posting its name as both field and
            // __EVENTTARGET moves the ticked rows to kind 0001.
            string move = PagerControl(body, "ddlMove");
            fields[move] = "0001";
            fields["__EVENTTARGET"] = move;
            (_, body) = await site.PostForm(list, body, fields);
            // After the move, the row's kind column shows 使用帮助.
            Assert.Contains(">" + subject + "</a></td><td>使用帮助</td>", body);

            // ddlMove is removed so this post deletes without moving again; the event target
            // becomes the lbtDeleteAll link.
            fields.Remove(move);
            fields["__EVENTTARGET"] = PagerControl(body, "lbtDeleteAll");
            (_, body) = await site.PostForm(list, body, fields);
            Assert.Contains("当前有0条信息", body);
        }
    }
}
