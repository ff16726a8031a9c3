namespace Web.Tests
{
    // Office automation, affairs (App/OA/Affair): a flow and its nodes (Admin/Kind.aspx), an affair started
    // (Work.aspx?Kind=), handled at each node by the node's handlers (home panel Main.aspx, Work.aspx?Id=), finished and
    // listed (Worked.aspx, List.aspx, View.aspx). The trial allows 5 users in all: each test adds at most two and deletes them.
    public class OaAffairTests
    {
        const string K = "App/OA/Affair/Admin/Kind.aspx";

        // Saves the kind page's node form: a flow when no flow is chosen, else a node of the chosen flow.
        static async Task<string> Save(Site admin, string page, string name, string handlers, string order)
        {
            string flow = Regex.Match(page, "<option selected=\"selected\" value=\"([^\"]*)\"").Groups[1].Value;
            return (await admin.PostForm(K, page, new Dictionary<string, string> {
                { "ddlKind", flow }, { "tbxKeyword", "" }, { "FormView0$tbxName", name }, { "FormView0$hdfWrite", handlers },
                { "FormView0$tbxWrite", handlers }, { "FormView0$lbxPriority0", "0" }, { "FormView0$lbxTarget", "0000" },
                { "FormView0$tbxOrderNo", order }, { "FormView0$cbxCensor", "on" }, { "FormView0$hdfManage", "admin" },
                { "FormView0$tbxManage", "admin" }, { "FormView0$btnSave", " 保 存 " } })).body;
        }

        // A flow whose applicants are starters, with two nodes in order and the form template (设置表单) where given; answers the flow's code.
        static async Task<string> AddFlow(Site admin, string name, string starters, string first, string second, string template = null)
        {
            var page = (await admin.Get(K)).body;
            // A browser finds the form: no script tag of the head runs on into it.
            string head = page.Substring(0, page.IndexOf("<form"));
            Assert.Equal(Regex.Matches(head, "<script").Count, Regex.Matches(head, "</script>").Count);
            // The node's multi-line box (made by the compiled page) shows what it holds: a browser posts an indent back as text.
            Assert.Equal("", TextArea(page, "FormView0$tbxComment"));
            page = await Save(admin, page, name, starters, "1");
            string code = Regex.Match(page, "<option selected=\"selected\" value=\"(\\d{4})\">" + name + "<").Groups[1].Value;
            Assert.NotEqual("", code);
            page = await Save(admin, page, name + "一审", first, "1");
            page = await Save(admin, page, name + "二审", second, "2");
            Assert.Contains("共有3个节点", page);
            Assert.Contains(">" + code + "0001<", page);
            Assert.Contains(">" + name + "二审<", page);
            if (template == null) return code;
            var fields = new Dictionary<string, string> { { "ddlKind", code }, { "tbxKeyword", "" }, { "__EVENTTARGET", "lbtSetForm" } };
            page = (await admin.PostForm(K, page, fields)).body;
            fields = new Dictionary<string, string> { { "ddlKind", code }, { "tbxKeyword", "" }, { "fmvForm$tbxMemo", template },
                { "fmvForm$tbxRuleList", "" }, { "fmvForm$tbxRuleListText", "" }, { "fmvForm$btnSave", " 保 存 " } };
            await admin.PostForm(K, page, fields);
            return code;
        }

        static async Task<string> Submit(Site site, string path, string subject, string opinion, Dictionary<string, string> form = null)
        {
            var page = (await site.Get(path)).body;
            var fields = new Dictionary<string, string>(form ?? new Dictionary<string, string>()) {
                { "tbxSubject", subject }, { "tbxOpinion", opinion }, { "btnSubmit", "提交" } };
            return (await site.PostForm(path, page, fields)).body;
        }

        // The starter chooses the flow on 申办事务 (shell row OaAffairWork) and fills in the form made from its template (a
        // required text area, an optional one, a date, an initial value); the form is kept with the affair. Finished at
        // the last node (Team 9999), the affair goes back to its starter: 阅览 on his home panel and listed by Find (阅览事务).
        [Fact]
        public async Task AnAffairStartedFromTheShellOnAFlowWithATemplateGoesThroughBothNodesAndIsFinished()
        {
            var admin = await Admin();
            Assert.Contains("data-url=\"OA/Affair/Admin/Kind.aspx\"", (await admin.Get("App/Default.aspx")).body);
            string id = Id(), starter = "s" + id, handler = "h" + id, flowName = "流程" + id, subject = "请假" + id;
            await AddUser(admin, starter);
            await AddUser(admin, handler);
            try
            {
                string flow = await AddFlow(admin, flowName, starter, handler, "admin",
                    "<table><tr><td>事由</td><td>{ }</td><td>{}</td></tr><tr><td>日期</td><td>{3}</td><td>{10}</td></tr></table>");

                var s = await SignIn(starter, "secret1");
                Assert.Contains("data-url=\"OA/Affair/Work.aspx\"", (await s.Get("App/Default.aspx")).body);
                Assert.Contains("<a href=\"Work.aspx?Kind=" + flow + "\">" + flowName + "</a>", (await s.Get("App/OA/Affair/Work.aspx")).body);
                string start = "App/OA/Affair/Work.aspx?Kind=" + flow;
                var page = (await s.Get(start)).body;
                Assert.Contains("<td><textarea name=\"f0\"></textarea>*</td><td><textarea name=\"f1\"></textarea></td>", page);
                Assert.Contains("<td><input type=\"date\" name=\"f2\" value=\"\" />*</td><td><input type=\"text\" name=\"f3\" value=\"10\" /></td>", page);
                var form = new Dictionary<string, string> { { "f0", "回家" + id }, { "f1", "" }, { "f2", "2024-02-30" }, { "f3", "10" } };
                Assert.Contains("第3项不是有效的日期！", await Submit(s, start, subject, "", form));
                form["f2"] = "2024-03-01";
                Assert.Contains("已提交，转到“" + flowName + "一审”办理。", await Submit(s, start, subject, "", form));

                // The node's handler finds it on his home panel and acts on it; the second node's handler (admin) finishes it.
                var h = await SignIn(handler, "secret1");
                var home = (await h.Get("App/Main.aspx")).body;
                Assert.Contains(subject, home);
                string aid = Regex.Match(home, "OA/Affair/Work.aspx\\?Id=(\\d+)").Groups[1].Value;
                Assert.Contains("<td>回家" + id + "</td>", (await h.Get("App/OA/Affair/Work.aspx?Id=" + aid)).body);
                Assert.Contains("已提交，转到“" + flowName + "二审”办理。", await Submit(h, "App/OA/Affair/Work.aspx?Id=" + aid, subject, "同意" + id));
                Assert.DoesNotContain(subject, (await h.Get("App/Main.aspx")).body);
                Assert.Contains("已办结。", await Submit(admin, "App/OA/Affair/Work.aspx?Id=" + aid, subject, "批准"));

                Assert.Contains(subject, (await h.Get("App/OA/Affair/Worked.aspx")).body);
                Assert.DoesNotContain(subject, (await s.Get("App/OA/Affair/List.aspx")).body);
                var find = (await s.Get("App/OA/Affair/Find.aspx")).body;
                Assert.Contains(subject, find);
                // 打印表单 has the shell (printf) open its page, relative to the list: the affair's view, which prints.
                string print = Regex.Match(find, "parent\\.printf\\(window\\.frameElement\\.contentWindow, &quot;(View\\.aspx\\?id=" + aid + "&amp;prn=1)&quot;\\)").Groups[1].Value;
                Assert.Contains("window.print();", (await s.Get("App/OA/Affair/" + WebUtility.HtmlDecode(print))).body);
                home = (await s.Get("App/Main.aspx")).body;
                Assert.Matches("OA/Affair/View.aspx\\?Id=" + aid + "&quot;[^>]*>阅览<", home);
                var view = (await s.Get("App/OA/Affair/View.aspx?Id=" + aid)).body;
                Assert.Contains("状态：已办结", view);
                Assert.Contains("<td>回家" + id + "</td><td></td>", view);
                Assert.Contains("<td>2024-03-01</td><td>10</td>", view);
                Assert.Contains("同意" + id, view);
                Assert.Contains("该事务已办结。", (await s.Get("App/OA/Affair/Work.aspx?Id=" + aid)).body);
            }
            finally
            {
                await DeleteUsers(admin, id);
            }
        }

        // Adm/_Flow.aspx (shell row OaAffairFlow): a node added to a flow with its seal, a seal of another type refused,
        // the node edited (turning on 传附件 refused: nobody holds OA_Affair_Adm_Flow_Modify), the seal kept, the node deleted;
        // its 修改 on a page opened before the delete is refused.
        [Fact]
        public async Task AFlowNodeIsAddedEditedAndDeletedOnTheFlowPage()
        {
            var admin = await Admin();
            Assert.Contains("data-url=\"OA/Affair/Adm/_Flow.aspx\"", (await admin.Get("App/Default.aspx")).body);
            string id = Id(), name = "流程" + id;
            var kind = await Save(admin, (await admin.Get(K)).body, name, "admin", "1");
            string flow = Regex.Match(kind, "<option selected=\"selected\" value=\"(\\d{4})\">" + name + "<").Groups[1].Value, node = flow + "0007";
            string path = "App/OA/Affair/Adm/_Flow.aspx?Code=" + flow;
            var page = (await admin.Get(path)).body;
            var add = new Dictionary<string, string> { { "ddlKind", flow }, { "tbxKeyword", "" }, { "FormView0$tbxName", "节点" + id },
                { "FormView0$tbxCode", "7" }, { "FormView0$hdfWrite", "admin" }, { "FormView0$tbxWrite", "admin" }, { "FormView0$lbxPriority0", "0" },
                { "FormView0$lbxTarget", "0000" }, { "FormView0$tbxOrderNo", "3" }, { "FormView0$btnSave", " 保 存 " } };
            var png = new byte[] { 0x89, 0x50, 0x4E, 0x47, 13, 10, 26, 10, 1, 2 };
            var refused = (await admin.PostMultipart(path, page, add, "FormView0$fupImage", "seal.txt", "text/plain", png)).body;
            Assert.Contains("不支持上传此类型的图片文件！请重新选择", refused);
            Assert.DoesNotContain(">" + node + "<", refused);
            page = (await admin.PostMultipart(path, page, add, "FormView0$fupImage", "seal.png", "image/png", png)).body;
            Assert.Contains("保存成功！", page);
            Assert.Contains(">" + node + "<", page);
            Assert.Equal(png, await (await admin.Get("App/OA/Affair/Seal.ashx?code=" + node)).res.Content.ReadAsByteArrayAsync());

            Func<string, Task<string>> edit = async p => (await admin.PostForm(path, p, new Dictionary<string, string> { { "ddlKind", flow },
                { "__EVENTTARGET", Regex.Match(p, node + "</td>.*?__doPostBack\\(&#39;(GridView1\\$ctl\\d+\\$lbtEdit)", RegexOptions.Singleline).Groups[1].Value } })).body;
            page = await edit(page);
            Assert.Contains("value=\"节点" + id + "\"", page);
            var update = new Dictionary<string, string> { { "ddlKind", flow }, { "tbxKeyword", "" }, { "FormView0$tbxName", "节点改" + id },
                { "FormView0$hdfWrite", "admin" }, { "FormView0$tbxWrite", "admin" }, { "FormView0$lbxPriority0", "0" }, { "FormView0$tbxOrderNo", "3" },
                { "FormView0$btnSave", " 保 存 " } };
            Assert.Contains("没有权限传阅或打印申办文件！", (await admin.PostForm(path, page, new Dictionary<string, string>(update) { { "FormView0$cbxRuleModify", "on" } })).body);
            page = (await admin.PostForm(path, page, update)).body;
            Assert.Contains("保存成功！", page);
            Assert.Contains(">节点改" + id + "<", page);
            Assert.Equal(png, await (await admin.Get("App/OA/Affair/Seal.ashx?code=" + node)).res.Content.ReadAsByteArrayAsync());

            page = await edit(page);
            Assert.Contains("删除成功！", (await admin.PostForm(path, page, new Dictionary<string, string> { { "ddlKind", flow }, { "__EVENTTARGET", "FormView0$lbtDelete" } })).body);
            Assert.DoesNotContain(">" + node + "<", (await admin.Get(path)).body);
            Assert.Contains("您将要修改的节点编号不存在或越权", await edit(page));
        }

        [Fact]
        public async Task AUserOutsideTheFlowOrTheNodeIsRefused()
        {
            var admin = await Admin();
            string id = Id(), other = "o" + id, subject = "报销" + id;
            await AddUser(admin, other);
            try
            {
                string flow = await AddFlow(admin, "流程" + id, "admin", "admin", "admin");
                var o = await SignIn(other, "secret1");
                Assert.Contains("您没有申办此流程事务的权限！", (await o.Get("App/OA/Affair/Work.aspx?Kind=" + flow)).body);
                Assert.DoesNotContain("Work.aspx?Kind=" + flow, (await o.Get("App/OA/Affair/Work.aspx")).body);
                Assert.Contains("Work.aspx?Kind=" + flow, (await admin.Get("App/OA/Affair/Work.aspx")).body);

                Assert.Contains("已提交，转到“流程" + id + "一审”办理。", await Submit(admin, "App/OA/Affair/Work.aspx?Kind=" + flow, subject, ""));
                string aid = Regex.Match((await admin.Get("App/OA/Affair/List.aspx")).body, "View.aspx\\?Id=(\\d+)[^>]*>" + subject + "<").Groups[1].Value;
                Assert.NotEqual("", aid);
                Assert.DoesNotContain(subject, (await o.Get("App/Main.aspx")).body);
                string work = "App/OA/Affair/Work.aspx?Id=" + aid;
                var refused = (await o.Get(work)).body;
                Assert.Contains("您不是当前节点的办理人员，不能办理此事务！", refused);
                Assert.DoesNotContain("btnSubmit", refused);
                await o.PostForm(work, refused, new Dictionary<string, string> { { "tbxOpinion", "越权" }, { "btnSubmit", "办理" } });
                Assert.DoesNotContain("越权", (await admin.Get("App/OA/Affair/View.aspx?Id=" + aid)).body);
                Assert.Contains("状态：流程" + id + "一审", (await admin.Get("App/OA/Affair/View.aspx?Id=" + aid)).body);
            }
            finally
            {
                await DeleteUsers(admin, id);
            }
        }
    }
}
