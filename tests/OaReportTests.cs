/*
 * Drives the report module over HTTP as the administrator and as signed-in test users, judging
 * each step by the text of the returned page. PostForm is shared by all three tests: it submits
 * the posting page with one recipient, then reads the owner's list to recover the new form's id
 * from its tab link. The first test follows a template-made form through the receiver's inbox,
 * work page and done list. The second checks refusals for a non-recipient and for a past deadline,
 * and the third edits and batch-deletes in the owner's grid. Users are added before the try and
 * removed in finally.
 */
namespace Web.Tests
{
    // Office automation, reports (App/OA/Report): templates (Admin/Kind.aspx), forms posted to users (Post.aspx, List.aspx),
    // filled in by them (Receive.aspx, the home panel's ReportItem.ascx, Work.aspx, Worked.aspx) and read (View.aspx).
    // The trial allows 5 users in all: each test adds at most two and deletes them.
    public class OaReportTests
    {
        // A form to the user (his name in Recipients) from the template (its code) or with its own body; answers its Id.
        static async Task<string> PostForm(Site admin, string subject, string user, string template, string body, string deadline)
        {
            const string P = "App/OA/Report/Post.aspx";
            // The posting page is fetched first so its current form state goes back with the
            // fields; the recipient text is "测试" plus the login, the display name the work and
            // view pages later show for that user.
            var page = (await admin.PostForm(P, (await admin.Get(P)).body, new Dictionary<string, string> {
                { "FormView1$tbxSubject", subject }, { "FormView1$tbxRecipients", "测试" + user }, { "FormView1$hdfRecipients", user },
                { "FormView1$tbxRevertTime", deadline }, { "FormView1$cbxCensor", "on" }, { "FormView1$tbxBody", body }, { "ddlTemplate", template },
                { "FormView1$btnSave", "保存" } })).body;
            Assert.Contains("成功：当前表单创建成功！", page);
            var list = (await admin.Get("App/OA/Report/List.aspx")).body;
            // The id comes from the ReportView tab key in the list link labelled "浏览：" plus the
            // subject; if no row matches, the empty string is answered, which the first test
            // rejects.
            return Regex.Match(list, "ReportView(\\d+)&quot;,&quot;浏览：" + subject + "&quot;").Groups[1].Value;
        }

        // The template (an empty cell, a drop-down, a required number, {8} and {9}) becomes the form the receiver fills in:
        // an empty or untyped required field is refused, the name and department are his own whatever he posts.
        [Fact]
        public async Task ATemplateIsMadeAFormFromItPostedToASecondUserWhoReceivesFillsItInAndFindsItWorked()
        {
            var admin = await Admin();
            // Checks that the administrator's menu offers the posting page before anything is
            // posted.
            Assert.Contains("data-url=\"OA/Report/Post.aspx\"", (await admin.Get("App/Default.aspx")).body);
            string id = Id(), user = "r" + id, subject = "周报" + id, name = "模板" + id;
            await AddUser(admin, user);
            try
            {
                const string K = "App/OA/Report/Admin/Kind.aspx";
                // Each placeholder becomes a numbered field in order of appearance: the empty cell
                // f0, the choice list f1, {1} f2, {8} f3 and {9} f4, and the field names posted
                // below depend on that order.
                var page = (await admin.PostForm(K, (await admin.Get(K)).body, new Dictionary<string, string> {
                    { "FormView0$tbxName", name }, { "FormView0$tbxComment", "<table><tr><td>完成" + id + "</td><td></td></tr><tr><td>状态</td><td>{已完成,未完成}</td></tr><tr><td>件数</td><td>{1}</td></tr><tr><td>{8}</td><td>{9}</td></tr></table>" },
                    { "FormView0$btnSave", " 保 存 " } })).body;
                Assert.Contains("成功：当前模板增加成功！", page);
                Assert.Contains(">" + name + "</span>", page);
                // The template's code is taken from the posting page's drop-down, the same list
                // PostForm fills as ddlTemplate.
                string template = Regex.Match((await admin.Get("App/OA/Report/Post.aspx")).body, "<option value=\"(\\d+)\">" + name + "<").Groups[1].Value;
                Assert.NotEqual("", template);

                // An empty body with a template code gives the form the template's table, which
                // the work page then shows; the deadline a week ahead keeps the form open.
                string rid = await PostForm(admin, subject, user, template, "", DateTime.Today.AddDays(7).ToString("yyyy-MM-dd"));
                Assert.NotEqual("", rid);

                var r = await SignIn(user, "secret1");
                // Before filling, the subject shows on the user's home page, and the receive list
                // links to the work page for this id.
                Assert.Contains(subject, (await r.Get("App/Main.aspx")).body);
                Assert.Contains("OA/Report/Work.aspx?Id=" + rid, (await r.Get("App/OA/Report/Receive.aspx")).body);
                const string W = "App/OA/Report/Work.aspx?Id=";
                page = (await r.Get(W + rid)).body;
                Assert.Contains("<td>完成" + id + "</td><td><input type=\"text\" name=\"f0\" value=\"\" /></td>", page);
                Assert.Contains("<select name=\"f1\"><option>已完成</option><option>未完成</option></select>", page);
                Assert.Contains("name=\"f3\" value=\"测试" + user + "\" readonly=\"readonly\"", page);
                // f3 and f4 carry false values on purpose: the view must later show the real name
                // and department and no "假" at all. An empty f2 breaks the required rule, and
                // items count from 1, so f2 is "第3项".
                var fields = new Dictionary<string, string> { { "f0", "三项" + id }, { "f1", "未完成" }, { "f2", "" }, { "f3", "假名" }, { "f4", "假部门" }, { "btnSave", "提交" } };
                // The refused page keeps f0's typed value, and it is this page whose state the
                // next two posts send back.
                page = (await r.PostForm(W + rid, page, fields)).body;
                Assert.Contains("失败：第3项必须填写！", page);
                Assert.Contains("value=\"三项" + id + "\"", page);
                fields["f2"] = "十二";
                // Text that is not a number is refused, and the check after it shows a refused
                // post leaves the form out of the done list; "-1.5" then shows that a negative
                // decimal is accepted.
                Assert.Contains("失败：第3项不是有效的数值！", (await r.PostForm(W + rid, page, fields)).body);
                Assert.DoesNotContain(subject, (await r.Get("App/OA/Report/Worked.aspx")).body);
                fields["f2"] = "-1.5";
                Assert.Contains("成功：表单填报成功！", (await r.PostForm(W + rid, page, fields)).body);

                // Once filled, the form leaves the inbox and the home panel and appears in the
                // done list.
                Assert.DoesNotContain(subject, (await r.Get("App/OA/Report/Receive.aspx")).body);
                Assert.DoesNotContain(subject, (await r.Get("App/Main.aspx")).body);
                Assert.Contains(subject, (await r.Get("App/OA/Report/Worked.aspx")).body);
                var view = (await admin.Get("App/OA/Report/View.aspx?id=" + rid)).body;
                Assert.Contains("已报人：测试" + user, view);
                Assert.Contains("<td>三项" + id + "</td>", view);
                Assert.Contains("<td>未完成</td>", view);
                Assert.Contains("<td>-1.5</td>", view);
                // The name and department cells hold the user's display name and "本单位", not the
                // posted false values.
                Assert.Contains("<td>测试" + user + "</td><td>本单位</td>", view);
                Assert.DoesNotContain("假", view);
            }
            finally
            {
                // Runs even when an assertion fails, so the users added under this id are always
                // passed to DeleteUsers.
                await DeleteUsers(admin, id);
            }
        }

        [Fact]
        public async Task AUserTheFormIsNotSentToIsRefusedAndAFormPastItsDeadlineIsNotFilledIn()
        {
            var admin = await Admin();
            string id = Id(), user = "r" + id, other = "o" + id, subject = "月报" + id;
            await AddUser(admin, user);
            await AddUser(admin, other);
            try
            {
                // Posted to user alone with its own body text, which none of the other user's
                // pages may show.
                string rid = await PostForm(admin, subject, user, "0000", "<p>表" + id + "</p>", DateTime.Today.AddDays(7).ToString("yyyy-MM-dd"));
                var o = await SignIn(other, "secret1");
                Assert.DoesNotContain(subject, (await o.Get("App/OA/Report/Receive.aspx")).body);
                var page = (await o.Get("App/OA/Report/Work.aspx?Id=" + rid)).body;
                Assert.Contains("失败：该表单不存在或您不是它的填报人！", page);
                Assert.DoesNotContain("表" + id, page);
                // No btnSave in the page means the refusal leaves nothing to submit.
                Assert.DoesNotContain("btnSave", page);
                page = (await o.Get("App/OA/Report/View.aspx?id=" + rid)).body;
                Assert.Contains("失败：该表单不存在或您没有浏览权限！", page);
                Assert.DoesNotContain("表" + id, page);

                // A deadline of yesterday is accepted by the posting page, as PostForm's own
                // assertion checks, but the work page refuses to take the filling.
                string late = await PostForm(admin, "过期" + id, user, "0000", "x", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
                var r = await SignIn(user, "secret1");
                page = (await r.Get("App/OA/Report/Work.aspx?Id=" + late)).body;
                Assert.Contains("失败：该表单已过填报截止日期！", page);
                Assert.DoesNotContain("btnSave", page);
            }
            finally
            {
                await DeleteUsers(admin, id);
            }
        }

        // The owner's list: a form's name changed in the grid (a key field of the grid), then the form deleted in a batch.
        [Fact]
        public async Task AFormIsRenamedInItsOwnersListAndDeletedInABatch()
        {
            var admin = await Admin();
            string id = Id(), subject = "季报" + id;
            // The owner posts to himself, so this test adds no users.
            string rid = await PostForm(admin, subject, "admin", "0000", "x", DateTime.Today.AddDays(7).ToString("yyyy-MM-dd"));
            const string L = "App/OA/Report/List.aspx";
            var page = (await admin.Get(L)).body;
            var dates = new Dictionary<string, string>();
            // The Date fields are copied from the page and resent with every postback of the list,
            // so each postback carries the same date values the page showed.
            foreach (Match m in Regex.Matches(page, "value=\"([^\"]*)\" name=\"(Date\\d)\"")) dates[m.Groups[2].Value] = m.Groups[1].Value;
            // The row's control prefix (a ctl number) is found from the subject link that opens
            // this form's tab; it names the row's edit link, text boxes and check box in the posts
            // that follow.
            string row = "GridView1$" + Regex.Match(page, "GridView1_(ctl\\d+)_lbt_Subject_\\d+\" onclick=\"parent.addTab\\(&quot;ReportView" + rid + "&quot;").Groups[1].Value;
            // The first postback puts the row in edit mode; the second sends the new subject, the
            // recipient, a deadline nine days on and the update button.
            page = (await admin.PostForm(L, page, new Dictionary<string, string>(dates) { { "__EVENTTARGET", row + "$lbt_Edit" } })).body;
            page = (await admin.PostForm(L, page, new Dictionary<string, string>(dates) { { row + "$tbxSubject", "改" + subject },
                { row + "$tbxRecipients", "测试admin" }, { row + "$tbxRuleWrite", "" }, { row + "$tbxRevertTime", DateTime.Today.AddDays(9).ToString("yyyy-MM-dd") },
                { row + "$ctl00", "on" }, { row + "$LinkButton1", "更新" } })).body;
            Assert.Contains(">改" + subject + "</a>", page);

            page = (await admin.Get(L)).body;
            // The prefix is read again from the freshly loaded page rather than reused from the
            // edit postback.
            row = "GridView1$" + Regex.Match(page, "GridView1_(ctl\\d+)_lbt_Subject_\\d+\" onclick=\"parent.addTab\\(&quot;ReportView" + rid + "&quot;").Groups[1].Value;
            // The row's box is ticked and the event target is the pager's lbtDeleteAll control, as
            // named by PagerControl.
            page = (await admin.PostForm(L, page, new Dictionary<string, string>(dates) { { row + "$cbxCheck", "on" },
                { "__EVENTTARGET", PagerControl(page, "lbtDeleteAll") } })).body;
            Assert.DoesNotContain("改" + subject, page);
        }
    }
}
