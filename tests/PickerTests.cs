/*
 * Checks the three user pickers through their postbacks and page methods, as the administrator and
 * once anonymously. Each picker is opened with frm naming the caller's two fields, and its answer
 * script echoes frm back with the picked logins and display names. AdminBox finds admin's tree
 * check box by its title; an empty answer means admin is not listed, which the search tests use as
 * their negative check.
 */
namespace Web.Tests
{
    // The user pickers at ~/App/com/ (SelectUser, SelectSingleUser, SelectMyUser): each answers parent.parent.popup([frm, values, texts]).
    public class PickerTests
    {
        const string Ok = "确定";

        /// <summary>
        /// The box name is TreeView1_cs_ followed by the node's path digits, for example
        /// TreeView1_cs_1_0; only the name is answered, or "" when there is no such box.
        /// </summary>
        static string AdminBox(string page) =>
            Regex.Match(page, "<input name=\"(TreeView1_cs_[0-9_]+)\" type=\"checkbox\" title=\"admin\"").Groups[1].Value;

        [Theory]
        [InlineData("SelectUser")]
        [InlineData("SelectSingleUser")]
        public async Task ATickedUserIsAnsweredToTheFieldsOfTheCaller(string picker)
        {
            var site = await Admin();
            string url = "App/com/" + picker + ".aspx?frm=hdfRead,tbxRead";
            var page = await site.Get(url);
            string box = AdminBox(page.body);
            Assert.NotEqual("", box);
            // Ticking admin and pressing OK answers frm, the login admin and its display name.
            var (res, body) = await site.PostForm(url, page.body, new Dictionary<string, string> { { box, "on" }, { "btn_Ok", Ok } });
            Assert.Contains("parent.parent.popup(new Array('hdfRead,tbxRead','admin','系统管理员'))", body);
        }

        [Fact]
        public async Task KeywordSearchListsOnlyTheMatchingUsers()
        {
            var site = await Admin();
            string url = "App/com/SelectUser.aspx?frm=a,b";
            var page = await site.Get(url);
            var found = await site.PostForm(url, page.body, new Dictionary<string, string> { { "tbx_Keyword", "系统管" }, { "btnSearch", "搜索" } });
            Assert.NotEqual("", AdminBox(found.body));
            // A keyword search lists the matching users without their unit, so the unit's name is
            // absent.
            Assert.DoesNotContain("本单位", found.body);
            // A unique keyword matches nobody, so no admin box is listed.
            var none = await site.PostForm(url, page.body, new Dictionary<string, string> { { "tbx_Keyword", Unique("none") }, { "btnSearch", "搜索" } });
            Assert.Equal("", AdminBox(none.body));
            // No keyword fills the units again; they keep their boxes for a user who may pick many.
            var all = await site.PostForm(url, page.body, new Dictionary<string, string> { { "tbx_Keyword", "" }, { "btnSearch", "搜索" } });
            Assert.Contains("<input name=\"TreeView1_cs_1_0\" type=\"checkbox\" /><a id=\"TreeView1_1_0_txt\"", all.body);
        }

        [Fact]
        public async Task ExpandLevelCollapsesAndExpandsTheTree()
        {
            var site = await Admin();
            string url = "App/com/SelectUser.aspx?frm=a,b";
            var page = await site.Get(url);
            // Posting ddl_Expand as the event target with 0 hides the first node's children;
            // posting -1 from that page's state shows them again.
            var shut = await site.PostForm(url, page.body, new Dictionary<string, string> { { "__EVENTTARGET", "ddl_Expand" }, { "ddl_Expand", "0" } });
            Assert.Contains("<span id=\"TreeView1_1\" style=\"display:none;\">", shut.body);
            var open = await site.PostForm(url, shut.body, new Dictionary<string, string> { { "__EVENTTARGET", "ddl_Expand" }, { "ddl_Expand", "-1" } });
            Assert.Contains("<span id=\"TreeView1_1\" style=\"display:block;\">", open.body);
        }

        [Fact]
        public async Task ThePageMethodsAnswerUnitsUsersAndSearchAsJson()
        {
            var site = await Admin();
            // Page methods take a JSON body, and their result is read from the "d" member that
            // ASP.NET page methods wrap answers in.
            var kinds = await site.Call("App/com/SelectUser.aspx/getKind", "{}");
            Assert.Contains("\"本单位\"", kinds.d);
            var list = await site.Call("App/com/SelectUser.aspx/getList", "{\"kind\":\"0001\"}");
            Assert.Contains("\"admin\"", list.d);
            var found = await site.Call("App/com/SelectUser.aspx/search", "{\"search\":\"xtgl\"}");
            Assert.Contains("\"admin\"", found.d);
            // A successful search ends its answer with an empty error member.
            Assert.EndsWith(",\"error\":\"\"}", found.d);
        }

        // Groups are made on ~/App/Kit/Partner.aspx (another page): here only the two roots and an empty answer.
        [Fact]
        public async Task MyGroupsPickerShowsItsRootsAndAnswersNothingTicked()
        {
            var site = await Admin();
            string url = "App/com/SelectMyUser.aspx?frm=x,y";
            var page = await site.Get(url);
            Assert.Contains(">组织机构</a>", page.body);
            Assert.Contains(">我的分组</a>", page.body);
            // Pressing OK with nothing ticked answers frm with two empty strings.
            var (res, body) = await site.PostForm(url, page.body, new Dictionary<string, string> { { "btn_Ok", Ok } });
            Assert.Contains("parent.parent.popup(new Array('x,y','',''))", body);
        }

        [Fact]
        public async Task AnAnonymousVisitorIsSentToTheSignIn()
        {
            // A new Site holds no sign-in, so the page redirects to login.aspx, compared in lower
            // case, and the page method answers no user.
            var site = new Site();
            var page = await site.Get("App/com/SelectUser.aspx?frm=a,b");
            Assert.EndsWith("/login.aspx", page.res.RequestMessage.RequestUri.AbsolutePath.ToLower());
            var call = await site.Call("App/com/SelectUser.aspx/search", "{\"search\":\"admin\"}");
            Assert.DoesNotContain("\"admin\"", call.d);
        }
    }
}
