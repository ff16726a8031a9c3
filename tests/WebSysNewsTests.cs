/*
 * Drives the site's administration pages over HTTP as a signed-in admin and checks their answers,
 * alerts and JSON replies. Each test builds its own kinds and items with unique names so runs do
 * not collide. The news test follows one item from upload to deletion, and shows that a kind can
 * only be deleted once it holds no items. The layout test saves and reads back a page layout. The
 * statistics test checks the page and its JSON calls, including one with an invalid date.
 */
namespace Web.Tests
{
    // Site administration (App/Web): News kinds, items and attachments; Sys layouts; traffic statistics (Sys/Flux).
    public class WebSysNewsTests
    {
        // Adds a top kind on a Kind page; answers the page and the kind's tree node (code in its title, postback path).
        static Task<(string body, string code, string sel)> AddKind(Site site, string section, string name) => WebKind(site, section, name, order: "5",
            more: new Dictionary<string, string> { { "FormView1$tbxTotal", "" }, { "FormView1$tbxUrl", "" }, { "FormView1$ddlTarget", "" } });

        [Fact]
        public async Task ANewsItemWithAnAttachmentIsPostedListedFoundMovedAndDeletedAndItsKindIsKeptWhileItHoldsIt()
        {
            var site = await Admin();
            const string kindPage = "App/Web/News/Admin/Kind.aspx", list = "App/Web/News/Adm/List.aspx";
            // Only the first kind's code is needed, as the kind the item is posted under.
            var (_, kindA, _) = await AddKind(site, "News", Unique("甲"));
            string nameB = Unique("乙");
            // The second kind's tree node is kept so its edit form can be opened later for
            // deletion.
            var (_, kindB, nodeB) = await AddKind(site, "News", nameB);

            // The upload before the first save makes the draft row; saving the form fills that row.
            var (_, json) = await site.PostMultipart("App/Web/News/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", "" }, { "kind", kindA } },
                "file", "note.txt", "text/plain", Encoding.UTF8.GetBytes("attached"));
            // The anchored pattern requires exactly one file entry. Its size must be 8B, the UTF-8
            // length of "attached". An empty capture means the reply did not match.
            string id = Regex.Match(json, "^\\[\\{\"id\":\"(\\d+)\",\"fid\":\"0\",\"fileName\":\"note.txt\",\"fileSize\":\"8B\"\\}\\]$").Groups[1].Value;
            Assert.NotEqual("", id);
            string subject = Unique("新闻");
            // The form is fetched first so the post can carry the page's own fields along with the
            // ones set here.
            var (_, body) = await site.Get("App/Web/News/Adm/Post.aspx?kind=" + kindA);
            (_, body) = await site.PostForm("App/Web/News/Adm/Post.aspx?kind=" + kindA, body, new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", kindA }, { "FormView1$ddl_Team", "View.aspx" }, { "FormView1$tbx_Subject", subject },
                { "FormView1$tbx_Title", "" }, { "FormView1$tbx_Url", "" }, { "FormView1$tbx_Source", "本站" }, { "FormView1$tbx_Author", "张三" },
                { "FormView1$tbx_OrderNo", "1" }, { "FormView1$cbx_Censor", "on" }, { "FormView1$tbxBody", "<p>正文</p>" }, { "FormView1$InsertButton", "保存" } });
            Assert.Equal("成功：当前信息添加成功！", Alert(body));
            (_, body) = await site.Get("App/Web/News/Adm/Post.aspx?mode=read&id=" + id);
            Assert.Contains(subject, body);
            Assert.Contains("<p>正文</p>", body);
            // On the read page the file id fid is a number, while the upload reply sent it as the
            // string "0".
            Assert.Contains("insertFile('Files','/News/File.ashx',[{\"id\":\"" + id + "\",\"fid\":0,\"fileName\":\"note.txt\"", body);
            Assert.Equal("attached", (await site.Get("News/File.ashx?id=" + id + "&fid=0")).body);

            // Listed, found by keyword, moved to the other kind.
            (_, body) = await site.Get(list);
            // These are the base search fields, copied into a new dictionary for each post so that
            // no post changes them. Passing "*" for the kind searches across all kinds.
            var filter = new Dictionary<string, string> {
                { "Date1", Value(body, "Date1") }, { "Date2", Value(body, "Date2") }, { "ddl_Kind", "*" }, { "cbl_Limit$0", "%" }, { "tbx_Keyword", subject } };
            Assert.Contains(">" + subject + "</a>", body);
            (_, body) = await site.PostForm(list, body, new Dictionary<string, string>(filter) { { "btnSearch", "搜索" } });
            Assert.Contains("当前有1条信息", body);
            // The move dropdown's field name comes from the pager in the response, not a fixed
            // name. It is posted both as the field and as the event target to trigger the move.
            string move = PagerControl(body, "ddlMove");
            (_, body) = await site.PostForm(list, body, new Dictionary<string, string>(filter) {
                { "GridView1$ctl02$cbxCheck", "on" }, { move, kindB }, { "__EVENTTARGET", move } });
            Assert.Contains("<td>" + nameB + "</td>", body);
            (_, body) = await site.PostForm(list, body, new Dictionary<string, string>(filter) { ["ddl_Kind"] = kindA, ["btnSearch"] = "搜索" });
            // Zero hits under the first kind confirms the item left it.
            Assert.Contains("当前有0条信息", body);

            // The kind holding the item is not deleted.
            (_, body) = await site.Get(kindPage);
            (_, body) = await site.PostForm(kindPage, body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", nodeB } });
            // This edit view of the kind is kept so the same form can post the delete twice:
            // before and after the item is removed.
            string kindView = body;
            (_, body) = await site.PostForm(kindPage, kindView, new Dictionary<string, string> { { "FormView1$DeleteButton", "删除" } });
            // The failure alert says the kind still has records. The tree link to the kind must
            // still be there.
            Assert.Equal("失败：当前分类下有记录，请删除记录后重试！", Alert(body));
            Assert.Contains(">" + nameB + "</a>", body);

            // The item deleted from the list, the kind goes.
            (_, body) = await site.PostForm(list, (await site.Get(list)).body, new Dictionary<string, string>(filter) { { "btnSearch", "搜索" } });
            (_, body) = await site.PostForm(list, body, new Dictionary<string, string>(filter) { { "GridView1$ctl02$cbxCheck", "on" }, { "__EVENTTARGET", PagerControl(body, "lbtDeleteAll") } });
            Assert.Contains("当前有0条信息", body);
            (_, body) = await site.PostForm(kindPage, kindView, new Dictionary<string, string> { { "FormView1$DeleteButton", "删除" } });
            Assert.Equal("成功：当前分类删除成功！", Alert(body));
            Assert.DoesNotContain(">" + nameB + "</a>", body);
        }

        [Fact]
        public async Task ASysLayoutIsSavedAndReadBack()
        {
            var site = await Admin();
            var (_, kind, _) = await AddKind(site, "Sys", Unique("版式"));
            // The subject is placed in the layout's class so the saved markup can be told apart
            // from other layouts.
            string subject = Unique("页面"), layout = "<div class=\"" + subject + "\"><script src=\"/News/ListJs.ashx?kind=0001\"></script></div>";
            const string post = "App/Web/Sys/Adm/Post.aspx";
            var (_, body) = await site.Get(post + "?kind=" + kind);
            // The hidden id has no value, so this is a new draft rather than an existing row.
            Assert.Contains("<input type=\"hidden\" id=\"hdfId\" name=\"hdfId\" />", body); // no seeded layout taken for a draft
            (_, body) = await site.PostForm(post + "?kind=" + kind, body, new Dictionary<string, string> {
                { "FormView1$ddl_Kind", kind }, { "FormView1$ddl_Team", "A" }, { "FormView1$tbx_Subject", subject }, { "FormView1$tbx_OrderNo", "1" },
                { "FormView1$cbx_Censor", "on" }, { "FormView1$tbxBody", layout }, { "FormView1$InsertButton", "保存" } });
            Assert.Equal("成功：当前信息添加成功！", Alert(body));

            // Found in the list by keyword; the seeded layouts are there too, untouched.
            const string list = "App/Web/Sys/Adm/List.aspx";
            (_, body) = await site.Get(list);
            var filter = new Dictionary<string, string> {
                { "Date1", Value(body, "Date1") }, { "Date2", Value(body, "Date2") }, { "ddl_Kind", "*" }, { "cbl_Limit$0", "%" }, { "btnSearch", "搜索" } };
            (_, body) = await site.PostForm(list, body, new Dictionary<string, string>(filter) { ["tbx_Keyword"] = subject });
            // The id is read from the read link whose anchor text is the subject. An empty capture
            // means the new item was not listed.
            string id = Regex.Match(body, "Post.aspx\\?mode=read&id=(\\d+)'[^>]*>" + subject + "<").Groups[1].Value;
            Assert.NotEqual("", id);
            (_, body) = await site.PostForm(list, body, new Dictionary<string, string>(filter) { ["tbx_Keyword"] = "页头代码" });
            Assert.Contains(">页头代码</a>", body);
            (_, body) = await site.Get(post + "?mode=read&id=" + id);
            // The read page shows the stored markup unescaped inside a div, so the exact string
            // must come back.
            Assert.Contains("<div>" + layout + "</div>", body);
            // The team value "A" chosen in the form is echoed on the read page.
            Assert.Contains("页头：A", body);
        }

        [Fact]
        public async Task TrafficStatisticsAnswerAndABadDateIsReportedAsAnError()
        {
            var site = await Admin();
            var (_, body) = await site.Get("App/Web/Sys/Flux.aspx");
            // The counts vary between runs, so only their form is checked.
            Assert.Matches("总计流量：\\d+人 \\d+次", body);
            Assert.Matches("当前有\\d+条记录", body);
            // Today's date in yyyy-MM-dd form is a valid query, so it gets a data object with
            // totals and an empty error.
            var (_, d) = await site.Call("App/Web/Sys/Flux.aspx/getData", "{\"date\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\"}");
            Assert.Matches("^\\{\"data\":\\{\"totalVisit\":\"\\d+\",\"totalBrowse\":\"\\d+\",.*\\},\"error\":\"\"\\}$", d);
            (_, d) = await site.Call("App/Web/Sys/Flux.aspx/getData", "{\"date\":\"no date\"}");
            // An unparseable date gives empty data and a non-empty error rather than a failed
            // call.
            Assert.Matches("^\\{\"data\":\"\",\"error\":\".+\"\\}$", d);
            (_, d) = await site.Call("App/Web/Sys/Flux.aspx/getDetail", "{}");
            // An empty argument object still returns a data array.
            Assert.StartsWith("{\"data\":[", d);
        }
    }
}
