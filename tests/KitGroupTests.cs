/*
 * Tests the personal groups, the desktop shortcuts and the application picker, each by posting
 * pages that carry two trees as the administrator. The local Node finds a node's path from the id
 * of its text element, and the tests build checkbox names (tree_cs_path) and postback arguments
 * from that path. Paths can change when a tree changes, so each one is read again from the page
 * just returned before it is used. Groups reads the stored groups back as JSON from Partner.aspx's
 * getData.
 */
namespace Web.Tests
{
    // My groups (App/Kit/Partner.aspx), my shortcuts (App/Kit/Shortcut.aspx), the application picker (~/App/com/SelectApplication.aspx).
    public class KitGroupTests
    {
        const string Partner = "App/Kit/Partner.aspx", Shortcut = "App/Kit/Shortcut.aspx";

        // Path of a tree node by its text ("0_1"): from the id of its text element.
        static string Node(string page, string tree, string text)
        {
            // For example, an element with id TreeView2_0_1_txt whose text matches yields "0_1".
            var m = Regex.Match(page, "id=\"" + tree + "_([0-9_]+)_txt\"[^>]*>" + Regex.Escape(text) + "<");
            Assert.True(m.Success, text + " not in " + tree);
            return m.Groups[1].Value;
        }

        static async Task<string> Groups(Site site) => (await site.Call(Partner + "/getData", "{}")).d;

        [Fact]
        public async Task AGroupIsCreatedAndAColleagueAddedAndRemoved()
        {
            var site = await Admin();
            string name = Unique("G");
            var page = (await site.Get(Partner)).body;
            // The page acts on which button name is posted, so button values here are a
            // placeholder "x"; NewButton opens the insert form.
            page = (await site.PostForm(Partner, page, new() { { "FormView1$NewButton", "x" } })).body;
            page = (await site.PostForm(Partner, page, new() { { "FormView1$tbxName", name }, { "FormView1$InsertButton", "x" } })).body;
            Assert.Contains("当前分组创建成功", page);
            // The "sel|" argument with the group's path selects the group, which must enable
            // btnAdd for the next step.
            page = (await site.PostForm(Partner, page, new() { { "__EVENTTARGET", "TreeView2" }, { "__EVENTARGUMENT", "sel|" + Node(page, "TreeView2", name) } })).body;
            Assert.DoesNotMatch("name=\"btnAdd\"[^>]*disabled", page);

            // the administrator ticks himself in the organisation tree
            page = (await site.PostForm(Partner, page, new() { { "TreeView1_cs_" + Node(page, "TreeView1", "系统管理员"), "on" }, { "btnAdd", "x" } })).body;
            // The group's path is read again from the page that the add returned before its child
            // is checked.
            string group = Node(page, "TreeView2", name);
            Assert.Matches("id=\"TreeView2_" + group + "_0_txt\"[^>]*>系统管理员<", page);
            // The member is stored in the group's JSON record: comment holds the display name and
            // memo the user name, which becomes empty after removal.
            Assert.Matches("(?i)\"name\":\"" + name + "\",\"comment\":\"系统管理员\",\"memo\":\"admin\"", await Groups(site));

            page = (await site.PostForm(Partner, page, new() { { "TreeView2_cs_" + group + "_0", "on" }, { "btnDel", "x" } })).body;
            Assert.DoesNotContain("id=\"TreeView2_" + group + "_0_txt\"", page);
            Assert.Matches("(?i)\"name\":\"" + name + "\",\"comment\":\"系统管理员\",\"memo\":\"\"", await Groups(site));
        }

        // The administrator holds every role: the shortcut list is one LINQ Union per role.
        [Fact]
        public async Task AShortcutIsSavedListedOnTheDesktopAndRemoved()
        {
            var site = await Admin();
            var page = (await site.Get(Shortcut)).body;
            // Ticking 访问统计 in the application tree and pressing btnAdd saves it as a shortcut in
            // TreeView2.
            page = (await site.PostForm(Shortcut, page, new() { { "TreeView1_cs_" + Node(page, "TreeView1", "访问统计"), "on" }, { "btnAdd", "x" } })).body;
            string node = Node(page, "TreeView2", "访问统计");
            var shell = (await site.Get("App/Default.aspx")).body;
            // The desktop lists the shortcut under 快捷方式 with its application code WebFlux.
            Assert.Contains("data-code=\"WebFlux\"", Regex.Match(shell, "<li>快捷方式<ul>(.*?)</ul>").Groups[1].Value);

            page = (await site.PostForm(Shortcut, page, new() { { "TreeView2_cs_" + node, "on" }, { "btnDel", "x" } })).body;
            // Only the text from TreeView2 onward is searched, since TreeView1 still lists the
            // application.
            Assert.DoesNotContain(">访问统计<", page.Substring(page.IndexOf("id=\"TreeView2\"")));
        }

        [Fact]
        public async Task ThePickerAnswersTheTickedApplications()
        {
            var site = await Admin();
            // frm names the two opener fields that receive the codes and the names; val pre-ticks
            // the KitNote application.
            string url = "App/com/SelectApplication.aspx?frm=hdfApp,tbxApp&val=KitNote";
            var page = (await site.Get(url)).body;
            string note = Node(page, "TreeView1", "便签");
            // The application given in val comes back already ticked.
            Assert.Matches("name=\"TreeView1_cs_" + note + "\" type=\"checkbox\" checked", page);
            var (_, body) = await site.PostForm(url, page, new() { { "TreeView1_cs_" + Node(page, "TreeView1", "日程任务"), "on" }, { "TreeView1_cs_" + note, "on" }, { "btn_Ok", "x" } });
            // The answer gives the ticked codes and their names as two comma-joined lists in
            // matching order.
            Assert.Contains("parent.parent.popup(new Array('hdfApp,tbxApp','KitTask,KitNote','日程任务,便签'))", body);
        }
    }
}
