/*
 * Drives the personal files, archive and file picker pages over HTTP sessions, posting WebForms
 * fields and postback targets, then checking alert texts, listings and downloaded bodies. The
 * static helpers hold the shared steps. AddFolder creates a folder and returns the list with that
 * folder selected. AddArchiveKind creates a kind as the administrator and reads back its code.
 * PostArchive uploads a document and builds its download address. Upload and Shared post to the
 * list and view pages. Each test passes every response body on to its next post, so the steps have
 * to run in order, and a test that adds users deletes them in a finally block even when an
 * assertion fails.
 */
using System.Linq;

namespace Web.Tests
{
    // Office automation, personal files (App/OA/Files: List, View, File.ashx), archives (App/OA/Archive: Admin/Kind,
    // Adm/List, Post, View, File.ashx) and the file picker (App/com/SelectFile.aspx). The trial allows 5 users in all:
    // these tests add at most two and delete them.
    public class OaFilesTests
    {
        /// <summary>
        /// L is the folder list page, where folders are made, selected and uploaded into; V is the
        /// view page that shows shared files and offers copying.
        /// </summary>
        const string L = "App/OA/Files/List.aspx", V = "App/OA/Files/View.aspx";
        /// <summary>
        /// The trailing "&lt;" makes the option text match whole, so "夹1" does not match an option
        /// "夹12", and Regex.Escape keeps the text literal. When nothing matches, Groups[1].Value is
        /// an empty string.
        /// </summary>
        static string Option(string page, string text) => Regex.Match(page, "<option value=\"(\\d+)\">" + Regex.Escape(text) + "<").Groups[1].Value;
        /// <summary>
        /// The href is HTML-encoded in the page, so HtmlDecode turns "&amp;amp;" back into "&amp;"
        /// before the address is requested. The address is relative to the page's folder, which is
        /// why callers prefix it with "App/OA/Files/" or "App/OA/Archive/". It is empty when no
        /// link has that text.
        /// </summary>
        static string Link(string page, string text) => WebUtility.HtmlDecode(Regex.Match(page, "href=\"([^\"]*File.ashx[^\"]*)\">" + Regex.Escape(text) + "<").Groups[1].Value);

        // A top folder of the user (from the empty form under the root "我的文件柜"); answers the list with it selected.
        static async Task<string> AddFolder(Site site, string name)
        {
            // The form comes from a fresh Get of the list, so the post starts from the empty form
            // under the root, and the btnSave field picks the create action.
            var page = (await site.PostForm(L, (await site.Get(L)).body, new Dictionary<string, string> {
                { "FormView1$tbxName", name }, { "FormView1$tbxOrderNo", "999" }, { "FormView1$btnSave", " 保存 " } })).body;
            // The save has to succeed before Node can find the new folder in the returned tree.
            Assert.Equal("成功：文件夹新建成功！", Alert(page));
            // Selecting the folder is a TreeView postback: __EVENTTARGET names the tree and
            // __EVENTARGUMENT carries the node value Node reads from the page. The body returned
            // is the list that Upload posts files into.
            return (await site.PostForm(L, page, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(page, name) } })).body;
        }

        // A top-level archive kind managed by the administrator alone (downloaders: the user given, else every user); answers
        // its code (the department list's hdfKind).
        static async Task<string> AddArchiveKind(Site admin, string name, string downloader = "")
        {
            const string K = "App/OA/Archive/Admin/Kind.aspx";
            // An empty downloader leaves both read fields empty, and
            // AnArchiveIsServedToTheDownloadersOfItsKindOnly relies on this for a kind that every
            // user can download.
            var page = (await admin.PostForm(K, (await admin.Get(K)).body, new Dictionary<string, string> {
                { "FormView1$tbxName", name }, { "FormView1$hdfManage", "admin" }, { "FormView1$tbxManage", "系统管理员" },
                { "FormView1$hdfRead", downloader }, { "FormView1$tbxRead", downloader == "" ? "" : "测试" + downloader },
                { "FormView1$tbxOrderNo", "999" }, { "FormView1$tbxTotal", "99" }, { "FormView1$cbxCensor", "on" }, { "FormView1$btnSave", " 保存 " } })).body;
            Assert.Equal("成功：当前分类增加成功！", Alert(page));
            // The save response does not give the kind's code, so the department list is loaded
            // and the kind selected in its tree. The code is then read from the hidden hdfKind
            // field, and it is empty if that field is absent.
            const string A = "App/OA/Archive/Adm/List.aspx";
            var list = (await admin.Get(A)).body;
            list = (await admin.PostForm(A, list, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(list, name) } })).body;
            return Regex.Match(list, "id=\"hdfKind\" name=\"hdfKind\" value=\"(\\d+)\"").Groups[1].Value;
        }

        // An archive uploaded into the kind (Post.aspx?kind=, as Adm/List's lbtCreate opens it); answers its File.ashx.
        static async Task<string> PostArchive(Site site, string kind, string subject, string name, string text)
        {
            string P = "App/OA/Archive/Post.aspx?kind=" + kind;
            // The text is sent as UTF-8 bytes under fupFile, so a download can be compared with
            // the original string.
            var post = (await site.PostMultipart(P, (await site.Get(P)).body, new Dictionary<string, string> { { "tbxSubject", subject }, { "btnSave", " 保存 " } },
                "fupFile", name, "text/plain", Encoding.UTF8.GetBytes(text))).body;
            Assert.Contains("成功：文档上传成功！", post);
            // The id is taken from the first Post.aspx?id= link in the response and reused to
            // build the File.ashx address that callers request.
            return "App/OA/Archive/File.ashx?id=" + Regex.Match(post, "Post.aspx\\?id=(\\d+)").Groups[1].Value + "&down=1";
        }

        /// <summary>
        /// The page passed in must be the list with the target folder selected, as AddFolder
        /// returns it, because the upload goes into that folder.
        /// </summary>
        static async Task<string> Upload(Site site, string page, string name, byte[] data) =>
            (await site.PostMultipart(L, page, new Dictionary<string, string> { { "btnUpload", "上传" } }, "fupFile", name, "text/plain", data)).body;

        // Files/View with "*全部文档" chosen.
        static async Task<string> Shared(Site site) =>
            (await site.PostForm(V, (await site.Get(V)).body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", "sel|0" } })).body;

        /// <summary>
        /// Follows one file through upload, download, sharing with a second user and that user's
        /// copy. The finally block gives DeleteUsers the id that the added user's name carries.
        /// </summary>
        [Fact]
        public async Task AFileUploadedIntoAFolderIsDownloadedSharedSeenByTheOtherUserAndCopied()
        {
            var admin = await Admin();
            // Every name shares the same id part, which is also what DeleteUsers is given in the
            // finally block.
            string id = Id(), reader = "f" + id, folder = "夹" + id, file = "f" + id + ".txt";
            await AddUser(admin, reader);
            try
            {
                var page = await AddFolder(admin, folder);
                page = await Upload(admin, page, file, Encoding.UTF8.GetBytes("file " + id));
                Assert.Equal("成功：文件上传成功！", Alert(page));
                Assert.Equal("file " + id, (await admin.Get("App/OA/Files/" + Link(page, file))).body);

                // Not shared yet: the other user neither sees nor downloads it.
                var r = await SignIn(reader, "secret1");
                Assert.DoesNotContain(file, await Shared(r));
                // Before sharing, the reader's download of the administrator's file address is
                // refused with HTTP 403, not with an alert.
                Assert.Equal(HttpStatusCode.Forbidden, (await r.Get("App/OA/Files/" + Link(page, file))).res.StatusCode);

                // Shared: the folder's download list holds the other user.
                page = (await admin.PostForm(L, page, new Dictionary<string, string> { { "FormView1$tbxName", folder }, { "FormView1$hdfRead", reader },
                    { "FormView1$tbxRead", "测试" + reader }, { "FormView1$tbxOrderNo", "999" }, { "FormView1$Button1", " 保存 " } })).body;
                Assert.Equal("成功：文件夹修改成功！", Alert(page));
                var view = await Shared(r);
                Assert.Contains(">" + folder + "</a>", view);
                // The link is taken from the reader's own view, so this checks the address the
                // reader is shown as well as the access.
                Assert.Equal("file " + id, (await r.Get("App/OA/Files/" + Link(view, file))).body);

                // Copied into a folder of the other user.
                var mine = await AddFolder(r, "我的" + id);
                // The view is loaded again after the reader's folder exists, so its copy drop-down
                // lists that folder.
                view = await Shared(r);
                string code = Option(view, "我的" + id);
                string copy = Row(view, "ddlCopy") + "$ddlCopy";
                // Row gives the control prefix of the file's row. That row's checkbox is ticked,
                // and the drop-down itself is raised as the postback target with the folder code
                // as its value, which runs the copy.
                view = (await r.PostForm(V, view, new Dictionary<string, string> { { Row(view, "cbxCheck") + "$cbxCheck", "on" }, { copy, code }, { "__EVENTTARGET", copy } })).body;
                Assert.Equal("成功复制了1个文件！", Alert(view));
                // The node value comes from the page AddFolder returned, and the copy keeps the
                // file name, so Link finds it under the same name.
                mine = (await r.PostForm(L, (await r.Get(L)).body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(mine, "我的" + id) } })).body;
                Assert.Equal("file " + id, (await r.Get("App/OA/Files/" + Link(mine, file))).body);
            }
            finally
            {
                await DeleteUsers(admin, id);
            }
        }

        [Fact]
        public async Task AnUploadPastFileSizeAndAnArchiveOutsideTheUsersKindsAreRefused()
        {
            var admin = await Admin();
            string id = Id(), user = "s" + id;
            await AddUser(admin, user);
            try
            {
                var u = await SignIn(user, "secret1");
                var page = await AddFolder(u, "夹" + id);
                // 1024 * 1024 + 1 bytes is one byte past one megabyte, so the size check refuses
                // the upload and the name must not show on the page.
                page = await Upload(u, page, "big" + id + ".bin", new byte[1024 * 1024 + 1]);
                Assert.Equal("失败：文件大小超过了1M的限制！", Alert(page));
                Assert.DoesNotContain("big" + id, page);

                // A kind whose manager is the administrator alone and that has no uploaders.
                string P = "App/OA/Archive/Post.aspx?kind=" + await AddArchiveKind(admin, "档" + id);
                // The user reaches the upload form and posts a file, but the refusal comes back as
                // an alert, not as an HTTP status.
                page = (await u.PostMultipart(P, (await u.Get(P)).body, new Dictionary<string, string> { { "tbxSubject", "档案" + id }, { "btnSave", " 保存 " } },
                    "fupFile", "a.txt", "text/plain", Encoding.UTF8.GetBytes("x"))).body;
                Assert.Equal("失败：您没有在该分类上传文档的权限！", Alert(page));
            }
            finally
            {
                await DeleteUsers(admin, id);
            }
        }

        [Fact]
        public async Task AnArchiveKindIsMadeAnArchiveUploadedFoundInViewAndCopiedToMyFiles()
        {
            var admin = await Admin();
            // The administrator's home page has to offer the archive kind page as a menu entry.
            Assert.Contains("data-url=\"OA/Archive/Admin/Kind.aspx\"", (await admin.Get("App/Default.aspx")).body);
            string id = Id(), kind = "档" + id, subject = "档案" + id;
            const string A = "App/OA/Archive/Adm/List.aspx", W = "App/OA/Archive/View.aspx";
            string code = await AddArchiveKind(admin, kind);

            // Department archives: the kind, then a document uploaded into it.
            var list = (await admin.Get(A)).body;
            // With the new kind selected, the search posted below has to report exactly one
            // document, the one uploaded next.
            list = (await admin.PostForm(A, list, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(list, kind) } })).body;
            await PostArchive(admin, code, subject, "d" + id + ".txt", "archive " + id);
            list = (await admin.PostForm(A, list, new Dictionary<string, string> { { "btnSearch", "搜索" } })).body;
            Assert.Contains("共找到 1 个文档", list);
            Assert.Contains(">d" + id + ".txt<", list);

            // Found in the shared archives by its subject, read, and copied into my files (the seeded folder 0001).
            var view = (await admin.PostForm(W, (await admin.Get(W)).body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", "sel|0" } })).body;
            view = (await admin.PostForm(W, view, new Dictionary<string, string> { { "tbx_Keyword", subject }, { "btnSearch", "搜索" } })).body;
            Assert.Equal("archive " + id, (await admin.Get("App/OA/Archive/" + Link(view, subject))).body);
            string copy = Row(view, "ddlCopy") + "$ddlCopy";
            // The copy follows the same row pattern as in the files view. Note that this alert
            // ends in an ASCII "!", not the full-width one, and Alert is compared exactly.
            view = (await admin.PostForm(W, view, new Dictionary<string, string> { { Row(view, "cbxCheck") + "$cbxCheck", "on" }, { copy, "0001" }, { "__EVENTTARGET", copy } })).body;
            Assert.Equal("成功复制了1个文件!", Alert(view));
            var mine = (await admin.Get(L)).body;
            // The seeded folder is found in the tree by its display name, and the copy is listed
            // there under the archive's subject.
            mine = (await admin.PostForm(L, mine, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(mine, "我的文件") } })).body;
            Assert.Contains(">" + subject + "<", mine);
        }

        [Fact]
        public async Task TheSharedArchivesShowTheirDocumentsWithoutTheNoResultNote()
        {
            var admin = await Admin();
            string id = Id();
            // Posting one archive first means the shared view has at least one row, so the row
            // check below cannot pass on an empty list.
            await PostArchive(admin, await AddArchiveKind(admin, "注" + id), "注" + id, "n.txt", "note " + id);
            const string W = "App/OA/Archive/View.aspx";
            var view = (await admin.PostForm(W, (await admin.Get(W)).body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", "sel|0" } })).body;
            // A "$cbxCheck\"" in the page shows that a row checkbox was rendered.
            Assert.Contains("$cbxCheck\"", view);
            Assert.DoesNotContain("没有找到文档", view);
        }

        [Fact]
        public async Task AnArchiveIsServedToTheDownloadersOfItsKindOnly()
        {
            var admin = await Admin();
            string id = Id(), inside = "i" + id, outside = "o" + id;
            await AddUser(admin, inside);
            await AddUser(admin, outside);
            try
            {
                // The first kind names inside as its only downloader, while the second names none.
                string listed = await PostArchive(admin, await AddArchiveKind(admin, "下" + id, inside), "限" + id, "l.txt", "listed " + id);
                string open = await PostArchive(admin, await AddArchiveKind(admin, "全" + id), "全" + id, "a.txt", "open " + id);
                Site i = await SignIn(inside, "secret1"), o = await SignIn(outside, "secret1");
                Assert.Equal("listed " + id, (await i.Get(listed)).body);
                Assert.Equal(HttpStatusCode.Forbidden, (await o.Get(listed)).res.StatusCode);
                // A kind without downloaders serves every user.
                Assert.Equal("open " + id, (await o.Get(open)).body);
            }
            finally
            {
                await DeleteUsers(admin, id);
            }
        }

        [Fact]
        public async Task SelectFileAnswersTheChosenFile()
        {
            var admin = await Admin();
            string id = Id(), file = "p" + id + ".txt", other = "q" + id + ".txt";
            // Both files go into one new folder, so only the keyword search can tell them apart.
            var page = await AddFolder(admin, "选" + id);
            Assert.Equal("成功：文件上传成功！", Alert(await Upload(admin, page, other, Encoding.UTF8.GetBytes("other " + id))));
            Assert.Equal("成功：文件上传成功！", Alert(await Upload(admin, page, file, Encoding.UTF8.GetBytes("pick " + id))));

            // The folder and the file name chosen: the list holds that file alone.
            const string S = "App/com/SelectFile.aspx?frm=mail1";
            var pick = (await admin.Get(S)).body;
            // The folder option value is read from the picker page itself, because the picker's
            // drop-down supplies the code it expects.
            pick = (await admin.PostForm(S, pick, new Dictionary<string, string> { { "ddl_Kind", Option(pick, "选" + id) }, { "tbx_Keyword", file }, { "btnSearch", "搜索" } })).body;
            Assert.Contains(">" + file + "<", pick);
            Assert.DoesNotContain(other, pick);
            // The OK button answers the ticked boxes' values to the opener, popup(['mail1', ids, ids]): the chosen file's id.
            Assert.Contains("var val = [];$(':checkbox:checked').each(function () {val.push(this.value);}); parent.parent.popup(new Array('mail1',val,val))", WebUtility.HtmlDecode(pick));
            // The checkbox values are file ids. Exactly one must be listed, and it must download
            // as the picked file through the Files handler.
            var ids = Regex.Matches(pick, "<input type=\"checkbox\" value='(\\d+)' />");
            Assert.Single(ids);
            Assert.Equal("pick " + id, (await admin.Get("App/OA/Files/File.ashx?down=1&id=" + ids[0].Groups[1].Value)).body);
        }
    }
}
