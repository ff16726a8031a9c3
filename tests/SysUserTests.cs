/*
 * Drives the system administration pages over HTTP, as the administrator and as newly added users,
 * through WebForms postbacks built on each fetched page. A test fetches a page and posts it back
 * with chosen fields and an __EVENTTARGET. It then asserts on the message in the returned HTML, or
 * on the path a sign-in ended at after redirects. Each response body replaces the page variable,
 * so the next post carries the state the server just rendered. Users added here are deleted at the
 * end, some inside finally blocks, because the trial's user cap is shared by every test.
 */
namespace Web.Tests
{
    // System administration: users and roles (App/Sys/User.aspx), applications (Application.aspx), departments (Organization.aspx).
    // The trial allows 5 users in all: each test deletes the user it adds.
    public class SysUserTests
    {
        [Fact]
        public async Task AUserGivenARoleSignsInAndItsShellListsOnlyTheApplicationsOfItsRoles()
        {
            var admin = await Admin();
            // The value from Id() is joined into the role, application and user names, so all
            // three carry the same suffix within one run.
            string id = Id(), role = "R" + id, app = "A" + id, user = "u" + id;
            var page = (await admin.Get("App/Sys/Application.aspx")).body;
            // Row's result serves as a field-name prefix: joined with "$" and a control id, it
            // gives the name the form posts for that control.
            string f = Row(page, "tbx_Role");
            // Posting the role name with __EVENTTARGET set to the lbt_NewRole link raises that
            // link's postback, which adds the role.
            page = (await admin.PostForm("App/Sys/Application.aspx", page, new Dictionary<string, string> { { f + "$tbx_Role", role }, { "__EVENTTARGET", f + "$lbt_NewRole" } })).body;
            Assert.Contains("角色“" + role + "”添加成功！", page);
            f = Row(page, "tbx_Code");
            // The application is placed under parent code Kit and given the new role. The field
            // name comes from Box for the role's checkbox in cbl_Roles, and its value is the role
            // name.
            page = (await admin.PostForm("App/Sys/Application.aspx", page, new Dictionary<string, string> {
                { f + "$tbx_Code", app }, { f + "$hdf_ParentCode", "Kit" }, { f + "$tbx_Name", "程序" + id }, { f + "$tbx_Url", "Kit/Note.aspx" },
                { f + "$ddl_Target", "" }, { f + "$tbx_Number", "9000" }, { f + "$cbx_Enable", "on" }, { Box(page, f + "$cbl_Roles", role), role },
                { f + "$btn_Save", "添加" } })).body;
            Assert.Contains("程序“程序" + id + "［" + app + "］”添加成功！", page);

            // PostUser receives the role, so the new user holds it; the success message names the
            // user as 测试 followed by the user name.
            Assert.Contains("用户“测试" + user + "”添加成功！", await PostUser(admin, user, role));
            // A fresh Site is a separate client, so this sign-in is the new user's own and not the
            // administrator's.
            var u = new Site();
            var (res, shell) = await u.SignIn(user, "secret1");
            // Sign-in success is judged by the path of the final request after redirects: ending
            // at Default.aspx means the user got in.
            Assert.EndsWith("/App/Default.aspx", res.RequestMessage.RequestUri.AbsolutePath);
            // The shell lists the application through the role alone; the user page is absent
            // because the new user was given no other role.
            Assert.Contains("data-code=\"" + app + "\"", shell);
            Assert.DoesNotContain("data-url=\"Sys/User.aspx\"", shell);
            // The administrator was never given the new role, so its own shell must not list the
            // application.
            Assert.DoesNotContain("data-code=\"" + app + "\"", (await admin.Get("App/Default.aspx")).body);

            // A role in use is not deleted.
            page = (await admin.Get("App/Sys/User.aspx")).body;
            // The role is picked by its checkbox and the lbt_DelRole link is fired; the user still
            // holds the role, so the delete must fail.
            f = Row(page, "tbx_Role");
            page = (await admin.PostForm("App/Sys/User.aspx", page, new Dictionary<string, string> { { Box(page, f + "$cbl_Role", role), role }, { "__EVENTTARGET", f + "$lbt_DelRole" } })).body;
            Assert.Contains("角色 " + role + " 被使用删除失败！", page);
            // Only the user is deleted here; the role and the application stay.
            await DeleteUsers(admin, user);
        }

        [Fact]
        public async Task AUserWhoseDetailsAreRefusedIsNotLeftBehind()
        {
            var admin = await Admin();
            string user = "d" + Id();
            var page = (await admin.Get("App/Sys/User.aspx")).body;
            string f = Row(page, "tbx_TrueName");
            // tbx_MailSpace is sent as "ten", which is not a number, while every other field is
            // valid. The server must answer with status 500.
            var (res, _) = await admin.PostForm("App/Sys/User.aspx", page, new Dictionary<string, string> {
                { f + "$tbx_TrueName", "测试" + user }, { f + "$tbx_UserName", user }, { f + "$tbx_Password", "secret1" }, { f + "$tbx_UserNo", "T1" },
                { f + "$ddl_Kind", "0001" }, { f + "$cbx_IsApproved", "on" }, { f + "$tbx_MailSpace", "ten" }, { f + "$tbx_FileSpace", "10" },
                { f + "$tbx_FileSize", "1" }, { f + "$tbx_MsgAmount", "1" }, { f + "$btn_Save", "添加" } });
            Assert.Equal(HttpStatusCode.InternalServerError, res.StatusCode);
            // Adding the same user name afterwards must succeed, which shows the refused insert
            // left no row under that name; finally deletes the user either way.
            try { await AddUser(admin, user); } finally { await DeleteUsers(admin, user); }
        }

        [Fact]
        public async Task ALockedUserIsRefusedAtSignInUntilTheAdministratorUnlocksIt()
        {
            var admin = await Admin();
            string user = "l" + Id();
            Assert.Contains("添加成功！", await PostUser(admin, user, null));
            // Five wrong-password sign-ins, each from its own client, must lock the account.
            for (int i = 0; i < 5; i++) await new Site().SignIn(user, "wrong-password");
            var (res, _) = await new Site().SignIn(user, "secret1");
            // Even with the right password the user ends at the login page; the path is lowered
            // because its case may differ.
            Assert.EndsWith("/login.aspx", res.RequestMessage.RequestUri.AbsolutePath.ToLower());

            var page = (await admin.Get("App/Sys/User.aspx")).body;
            // Each match runs from one grid row's cbxCheck checkbox to that row's </tr>. The loop
            // then counts rows until it reaches the one whose cell holds the user name.
            var rows = Regex.Matches(page, "name=\"GridView1\\$ctl\\d+\\$cbxCheck\"[\\s\\S]*?</tr>");
            int index = 0;
            while (!rows[index].Value.Contains(">" + user + "<")) index++;
            // Edit$index opens that row in edit mode; index is the zero-based position of the row
            // among the matches.
            page = (await admin.PostForm("App/Sys/User.aspx", page, new Dictionary<string, string> { { "__EVENTTARGET", "GridView1" }, { "__EVENTARGUMENT", "Edit$" + index } })).body;
            // Captures the row prefix of the edit row whose cbx_IsLock is checked. An empty
            // capture means no locked row is in edit mode.
            string r = Regex.Match(page, "name=\"(GridView1\\$ctl\\d+)\\$cbx_IsLock\" checked=\"checked\" onclick").Groups[1].Value;
            Assert.NotEqual("", r);
            // Firing cbx_IsLock without posting it sends the box unchecked, which unlocks the
            // user; cbx_IsApproved is posted as on so the user stays approved.
            await admin.PostForm("App/Sys/User.aspx", page, new Dictionary<string, string> { { "__EVENTTARGET", r + "$cbx_IsLock" }, { r + "$cbx_IsApproved", "on" } });
            (res, _) = await new Site().SignIn(user, "secret1");
            Assert.EndsWith("/App/Default.aspx", res.RequestMessage.RequestUri.AbsolutePath);
            await DeleteUsers(admin, user);
        }

        [Fact]
        public async Task APasswordSetByTheAdministratorOrByItsUserTakesEveryTime()
        {
            // Both pages reset the password and change the reset one to the new: a reset password that ChangePassword
            // refuses (Mono's could hold a comma, about one in fourteen) failed the change and left an unknown password.
            // 62 changes in all: with such resets, all of them take about one time in a hundred.
            var admin = await Admin();
            string user = "w" + Id(), password = "secret1";
            await AddUser(admin, user);
            try
            {
                const string P = "App/Sys/User.aspx";
                // The search runs first, so the grid shows only rows matching the user and Edit$0
                // below opens the user's row.
                var search = new Dictionary<string, string> { { "tbx_Keyword", user }, { "btnSearch", "查询" } };
                // Twelve resets by the administrator; the fifty changes by the user below make the
                // 62.
                for (int i = 0; i < 12; i++)
                {
                    // The page is fetched fresh each round so the search postback carries current
                    // view state.
                    var page = (await admin.PostForm(P, (await admin.Get(P)).body, search)).body;
                    page = (await admin.PostForm(P, page, new Dictionary<string, string> { { "tbx_Keyword", user }, { "__EVENTTARGET", "GridView1" }, { "__EVENTARGUMENT", "Edit$0" } })).body;
                    string r = Row(page, "tbx_Password");
                    password = "admin" + i;
                    // The __EVENTTARGET r$ctl00 fires the edit row's update control with the new
                    // password and the row's other fields. The sign-in right after it proves the
                    // password took.
                    await admin.PostForm(P, page, new Dictionary<string, string> { { "tbx_Keyword", user }, { r + "$tbx_Password", password }, { r + "$tbxUserNo", "T1" },
                        { r + "$ddlKind", "0001" }, { r + "$cbxCensor", "on" }, { r + "$tbxMailSpace", "10" }, { r + "$tbxFileSpace", "10" }, { r + "$tbxFileSize", "1" },
                        { r + "$tbxMsgAmount", "1" }, { r + "$cbx_IsApproved", "on" }, { "__EVENTTARGET", r + "$ctl00" } });
                    var (res, _) = await new Site().SignIn(user, password);
                    Assert.EndsWith("/App/Default.aspx", res.RequestMessage.RequestUri.AbsolutePath);
                }
                var site = await SignIn(user, password);
                // Each call names the previous password as the old one, so one failed change makes
                // every later call fail too.
                for (int i = 0; i < 50; i++)
                {
                    string next = "mine" + i + Id();
                    var (_, d) = await site.Call("App/Kit/UserDetail.aspx/setPassword", "{\"oldPassword\":\"" + password + "\",\"newPassword\":\"" + next + "\"}");
                    Assert.Contains("\"data\":\"密码修改成功！\"", d);
                    password = next;
                }
                // A final sign-in with the last password confirms the whole chain of changes.
                Assert.EndsWith("/App/Default.aspx", (await new Site().SignIn(user, password)).res.RequestMessage.RequestUri.AbsolutePath);
            }
            finally
            {
                await DeleteUsers(admin, user);
            }
        }

        [Fact]
        public async Task ADepartmentIsAddedAndDeletedButOneWithUsersIsNot()
        {
            var site = await Admin();
            string name = "部门" + Id();
            const string P = "App/Sys/Organization.aspx";
            var page = (await site.Get(P)).body;
            // Adds a department through FormView1's insert fields; the alert in the response
            // confirms the insert.
            page = (await site.PostForm(P, page, new Dictionary<string, string> {
                { "FormView1$NameTextBox", name }, { "FormView1$OrderNoTextBox", "9" }, { "FormView1$cbx_Censor", "on" }, { "FormView1$btn_Save", "增加" } })).body;
            Assert.Contains("alert('当前机构增加成功！')", page);
            // select posts the TreeView1 event with the argument Node returns for the node showing
            // that text, making it the current department.
            Func<string, string, Task<string>> select = async (p, text) => (await site.PostForm(P, p, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" },
                { "__EVENTARGUMENT", Node(p, text) } })).body;
            Func<string, Task<string>> delete = async p => (await site.PostForm(P, p, new Dictionary<string, string> { { "__EVENTTARGET", "FormView1$DeleteButton" } })).body;

            // The department 本单位 holds users, so its delete must be refused.
            page = await delete(await select(page, "本单位"));
            Assert.Contains("alert('当前机构下有用户，请移除用户后重试！')", page);
            page = await delete(await select(page, name));
            Assert.Contains("alert('当前机构删除成功！')", page);
            Assert.DoesNotContain(">" + name + "<", (await site.Get(P)).body);
        }

        [Fact]
        public async Task AnApplicationAddedIsListedByTheShellWithItsIconAndGoneWhenDeleted()
        {
            var site = await Admin();
            string app = "B" + Id();
            const string P = "App/Sys/Application.aspx";
            var page = (await site.Get(P)).body;
            string f = Row(page, "tbx_Code");
            byte[] gif = Convert.FromBase64String("R0lGODlhAQABAIAAAP///wAAACH5BAEAAAAALAAAAAABAAEAAAICRAEAOw==");
            // The byte array is sent as the fupIcon file with type image/gif, together with the
            // application's fields, in one multipart post.
            Assert.Contains("添加成功！", (await site.PostMultipart(P, page, new Dictionary<string, string> { { f + "$tbx_Code", app }, { f + "$hdf_ParentCode", "Kit" },
                { f + "$tbx_Name", "程序" + app }, { f + "$tbx_Url", "Kit/Money.aspx" }, { f + "$ddl_Target", "" }, { f + "$tbx_Number", "9000" }, { f + "$cbx_Enable", "on" },
                { f + "$btn_Save", "添加" } }, f + "$fupIcon", "icon.gif", "image/gif", gif)).body);

            Assert.Contains("data-code=\"" + app + "\"", (await site.Get("App/Default.aspx")).body);
            // Icon.ashx must serve the stored icon for the new code with the media type it was
            // uploaded with.
            var img = await site.Get("App/Icon.ashx?code=" + app);
            Assert.Equal("image/gif", img.res.Content.Headers.ContentType.MediaType);

            page = (await site.PostForm(P, (await site.Get(P)).body, new Dictionary<string, string> { { "tbx_Keyword", app }, { "btnSearch", "查询" } })).body;
            // The search leaves the new application as the first row; its checkbox is checked and
            // lbtDeleteAll, under the prefix Row finds for ddlPageSize, is fired.
            page = (await site.PostForm(P, page, new Dictionary<string, string> { { "tbx_Keyword", app }, { Row(page, "cbxCheck") + "$cbxCheck", "on" },
                { "__EVENTTARGET", Row(page, "ddlPageSize") + "$lbtDeleteAll" } })).body;
            Assert.Contains("删除成功！", page);
            Assert.DoesNotContain("data-code=\"" + app + "\"", (await site.Get("App/Default.aspx")).body);
        }
    }
}
