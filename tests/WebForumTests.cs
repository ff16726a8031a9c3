/*
 * Exercises category and item administration of the Forum and Serve sections as the administrator,
 * through WebForms postbacks and the upload handler's JSON. Three helpers support the tests:
 * SelectKind opens a tree node, Upload sends one attachment, and RowCheckBox finds the checkbox of
 * the grid row holding a subject. The tests chain them. They make kinds, and an attachment sent
 * with an empty id creates a draft whose id the Post page then saves the item under. The list page
 * finds, moves and deletes that item. A kind holding an item must refuse deletion.
 */
namespace Web.Tests
{
    // Site administration of the Forum, Serve and Show sections (~/App/Web/<S>/): category tree
    // (Admin/Kind.aspx), items (Adm/List.aspx, Adm/Post.aspx) and attachments (Adm/Upload.ashx).
    public class WebForumTests
    {
        /// <summary>
        /// The kind page is fetched fresh and then posted with the TreeView1 event for the node
        /// Node finds by name. The result is the page showing that kind.
        /// </summary>
        static async Task<(HttpResponseMessage res, string body)> SelectKind(Site site, string section, string name)
        {
            string path = $"App/Web/{section}/Admin/Kind.aspx";
            var page = await site.Get(path);
            return await site.PostForm(path, page.body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(page.body, name) } });
        }

        // Uploads one attachment; returns the item id the handler's JSON names.
        static async Task<string> Upload(Site site, string section, string id, string kind, string fileName)
        {
            // An empty page body is passed because the handler is not a form page. An empty id
            // asks for a new draft, and an existing id adds the file to that draft.
            var (_, json) = await site.PostMultipart($"App/Web/{section}/Adm/Upload.ashx", "", new Dictionary<string, string> { { "id", id }, { "kind", kind } },
                "file0", fileName, "text/plain", Encoding.UTF8.GetBytes("attachment"));
            Assert.Contains("\"fileName\":\"" + fileName + "\"", json);
            // Returns the first quoted run of digits after "id", for example "42" from "id":"42";
            // it returns an empty string when nothing matches.
            return Regex.Match(json, "\"id\":\"(\\d+)\"").Groups[1].Value;
        }

        /// <summary>
        /// The tempered (?!&lt;/tr&gt;) keeps the match inside one row, and Singleline lets it
        /// cross line breaks. The result is the checkbox name of the first row containing subject,
        /// or empty if none does.
        /// </summary>
        static string RowCheckBox(string list, string subject) =>
            Regex.Match(list, "name=\"(GridView1\\$ctl\\d+\\$cbxCheck)\"(?:(?!</tr>).)*?" + subject, RegexOptions.Singleline).Groups[1].Value;

        [Fact]
        public async Task ForumKindIsAddedWithPriorityAndEdited()
        {
            var site = await Admin();
            string name = Unique("留言类"), path = "App/Web/Forum/Admin/Kind.aspx";
            // The kind is made with priority, which the detail view shows as 免审：1.
            await ForumKind(site, "Forum", name, priority: true);
            var shown = await SelectKind(site, "Forum", name);
            Assert.Contains("免审：1", shown.body);
            // EditButton switches FormView1 into edit mode; the update below posts cbxCensor
            // checked, after which the view shows 免审：0.
            var edit = await site.PostForm(path, shown.body, new Dictionary<string, string> { { "FormView1$EditButton", "修改" } });
            var saved = await site.PostForm(path, edit.body, new Dictionary<string, string> {
                { "FormView1$tbxName", name + "改" }, { "FormView1$tbxOrderNo", "1" }, { "FormView1$tbxUrl", "" }, { "FormView1$ddlTarget", "" },
                { "FormView1$tbxTotal", "5" }, { "FormView1$cbxCensor", "on" }, { "FormView1$UpdateButton", "保存" } });
            Assert.Contains("成功：当前分类修改成功！", saved.body);
            Assert.Contains("名称：" + name + "改", saved.body);
            Assert.Contains("免审：0", saved.body);
        }

        [Fact]
        public async Task ForumItemWithAttachmentIsRepliedFoundMovedAndDeletedAndItsKindIsKeptMeanwhile()
        {
            var site = await Admin();
            string kindName = Unique("论坛"), otherName = Unique("论坛"), subject = Unique("留言");
            // The first kind holds the item and gets priority; the second is only the move target.
            string kind = await ForumKind(site, "Forum", kindName, priority: true), other = await ForumKind(site, "Forum", otherName);

            // An attachment sent before the first save makes the draft row; the insert fills it in.
            string id = await Upload(site, "Forum", "", kind, "a.txt");
            // A second upload naming the draft id must return the same id, so both files belong to
            // one draft.
            Assert.Equal(id, await Upload(site, "Forum", id, kind, "b.txt"));
            string post = "App/Web/Forum/Adm/Post.aspx?kind=" + kind;
            var form = await site.Get(post);
            // hdfId carries the draft id, so the insert fills in the draft row instead of adding a
            // new one.
            var saved = await site.PostForm(post, form.body, new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", kind }, { "FormView1$tbx_OrderNo", "999" }, { "FormView1$cbx_Censor", "on" },
                { "FormView1$tbx_Subject", subject }, { "FormView1$tbxBody", "正文" }, { "FormView1$InsertButton", "发布" } });
            Assert.Contains("成功：当前留言添加成功！", saved.body);

            string read = $"App/Web/Forum/Adm/Post.aspx?mode=read&id={id}";
            var view = await site.Get(read);
            Assert.Contains(subject, view.body);
            // Read mode lists both attachments as JSON entries in the page.
            Assert.Contains("\"fileName\":\"a.txt\"", view.body);
            Assert.Contains("\"fileName\":\"b.txt\"", view.body);
            // The reply text appears with a 回复于 footer, and the reply count becomes 1.
            var replied = await site.PostForm(read, view.body, new Dictionary<string, string> {
                { "FormView1$tbxComment", "已回复" }, { "FormView1$cbxCensor", "on" }, { "FormView1$btnSubmit", "回复" } });
            Assert.Contains("已回复<p align=right>回复于", replied.body);
            Assert.Contains("回复：1", replied.body);

            var refused = await SelectKind(site, "Forum", kindName);
            // The delete is refused while the item is in the kind, and the tree still shows the
            // kind's name.
            refused = await site.PostForm("App/Web/Forum/Admin/Kind.aspx", refused.body, new Dictionary<string, string> { { "FormView1$DeleteButton", "删除" } });
            Assert.Contains("失败：当前分类下有记录，请删除记录后重试！", refused.body);
            Assert.Contains(">" + kindName + "<", refused.body);

            string path = "App/Web/Forum/Adm/List.aspx";
            var list = await site.Get(path);
            var found = await site.PostForm(path, list.body, new Dictionary<string, string> { { "tbx_Keyword", subject }, { "btnSearch", "查询" } });
            Assert.Contains("当前有1条信息", found.body);
            // PagerControl's result names the move list. Posting it as __EVENTTARGET with the
            // other kind's code moves the checked row.
            string move = PagerControl(found.body, "ddlMove");
            var moved = await site.PostForm(path, found.body, new Dictionary<string, string> {
                { RowCheckBox(found.body, subject), "on" }, { move, other }, { "__EVENTTARGET", move } });
            // Switching the ddl_Kind filter to the other kind must show the moved item there.
            var inOther = await site.PostForm(path, moved.body, new Dictionary<string, string> { { "ddl_Kind", other }, { "__EVENTTARGET", "ddl_Kind" } });
            Assert.Contains(subject, inOther.body);
            // Checks the item's row again in the refreshed grid and fires the pager's delete-all
            // control; the count drops to 0.
            var deleted = await site.PostForm(path, inOther.body, new Dictionary<string, string> {
                { RowCheckBox(inOther.body, subject), "on" }, { "__EVENTTARGET", PagerControl(inOther.body, "lbtDeleteAll") } });
            Assert.Contains("当前有0条信息", deleted.body);
        }

        [Fact]
        public async Task ServeItemWithAttachmentIsListedByKindMovedAndDeleted()
        {
            var site = await Admin();
            string kindName = Unique("服务"), subject = Unique("案例");
            // The second kind, without priority, is the move target.
            string kind = await ForumKind(site, "Serve", kindName), other = await ForumKind(site, "Serve", Unique("服务"));
            string id = await Upload(site, "Serve", "", kind, "c.txt");
            string post = "App/Web/Serve/Adm/Post.aspx";
            var form = await site.Get(post);
            // The Serve form has team, title, URL, source and author fields beyond Forum's; the
            // source is checked again in edit mode below.
            var saved = await site.PostForm(post, form.body, new Dictionary<string, string> {
                { "hdfId", id }, { "FormView1$ddl_Kind", kind }, { "FormView1$ddl_Team", "" }, { "FormView1$tbx_OrderNo", "999" },
                { "FormView1$cbx_Censor", "on" }, { "FormView1$tbx_Subject", subject }, { "FormView1$tbx_Title", "副题" }, { "FormView1$tbx_Url", "" },
                { "FormView1$tbx_Source", "来源" }, { "FormView1$tbx_Author", "作者" }, { "FormView1$tbxBody", "正文" }, { "FormView1$InsertButton", "发布" } });
            Assert.Contains("成功：当前案例添加成功！", saved.body);
            var edit = await site.Get($"{post}?mode=edit&id={id}");
            Assert.Contains("\"fileName\":\"c.txt\"", edit.body);
            Assert.Contains("value=\"来源\"", edit.body);

            string path = "App/Web/Serve/Adm/List.aspx";
            var list = await site.Get(path);
            // Filtering by the new kind must show exactly the one item.
            var byKind = await site.PostForm(path, list.body, new Dictionary<string, string> { { "ddl_Kind", kind }, { "__EVENTTARGET", "ddl_Kind" } });
            Assert.Contains("当前有1条信息", byKind.body);
            string move = PagerControl(byKind.body, "ddlMove");
            await site.PostForm(path, byKind.body, new Dictionary<string, string> { { RowCheckBox(byKind.body, subject), "on" }, { move, other }, { "__EVENTTARGET", move } });
            // The list is fetched fresh before filtering by the other kind.
            list = await site.Get(path);
            var inOther = await site.PostForm(path, list.body, new Dictionary<string, string> { { "ddl_Kind", other }, { "__EVENTTARGET", "ddl_Kind" } });
            Assert.Contains(subject, inOther.body);
            // The item opens in a tab of its own: Post.aspx, saved, reloads the list's tab.
            Assert.Contains("parent.addTab(\"WebServeEdit" + id + "\", \"修改\", \"Web/Serve/Adm/Post.aspx?mode=edit&id=" + id + "\"", inOther.body);
            var deleted = await site.PostForm(path, inOther.body, new Dictionary<string, string> {
                { RowCheckBox(inOther.body, subject), "on" }, { "__EVENTTARGET", PagerControl(inOther.body, "lbtDeleteAll") } });
            Assert.Contains("当前有0条信息", deleted.body);
            // With its only item deleted, the kind can now be deleted.
            var gone = await SelectKind(site, "Serve", kindName);
            gone = await site.PostForm("App/Web/Serve/Admin/Kind.aspx", gone.body, new Dictionary<string, string> { { "FormView1$DeleteButton", "删除" } });
            Assert.Contains("成功：当前分类删除成功！", gone.body);
        }
    }
}
