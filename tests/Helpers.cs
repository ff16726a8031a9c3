global using System;
global using System.Collections.Generic;
global using System.Net;
global using System.Net.Http;
global using System.Text;
global using System.Text.RegularExpressions;
global using System.Threading.Tasks;
global using Xunit;
global using static Web.Tests.Helpers;

namespace Web.Tests
{
    // What the test classes share (each takes it in with `using static Web.Tests.Helpers;`).
    public static class Helpers
    {
        public static string Id() => Guid.NewGuid().ToString("N").Substring(0, 8);
        public static string Unique(string prefix) => prefix + Id();
        // A port of the running program (start.sh's variables), or its default.
        public static string Port(string name, string port) => Environment.GetEnvironmentVariable(name) ?? port;
        // The naming container of the grid row (GridView1) that holds the field.
        public static string Row(string page, string field) => Regex.Match(page, "name=\"(GridView1\\$ctl\\d+)\\$" + Regex.Escape(field) + "\"").Groups[1].Value;
        public static string Alert(string body) => Regex.Match(body, "alert\\('([^']*)'\\)").Groups[1].Value;
        // A CheckBoxList item posts its value: the name of the item of the list (prefix) with that value.
        public static string Box(string page, string prefix, string value) => Regex.Match(page, "name=\"(" + Regex.Escape(prefix) + "\\$\\d+)\"[^>]*? value=\"" + Regex.Escape(value) + "\"").Groups[1].Value;
        // A control of the grid's (GridView1) pager or row, by its id: its name or postback target.
        public static string PagerControl(string list, string id) => Regex.Match(list, "(?:name=\"|__doPostBack\\(&#39;)(GridView1\\$[^\"&]*\\$" + id + ")[\"&]").Groups[1].Value;
        // The postback argument that selects the node of TreeView1 showing the text.
        public static string Node(string page, string text) => Regex.Match(page, "__doPostBack\\(&#39;TreeView1&#39;,&#39;([^&]+)&#39;\\)\"[^>]*>" + Regex.Escape(text) + "<").Groups[1].Value;
        // The value of a text box as the page shows it.
        public static string Value(string page, string name) => Regex.Match(page, "value=\"([^\"]*)\" name=\"" + Regex.Escape(name) + "\"").Groups[1].Value;
        // The text of a multi-line box as a browser takes it from the page: the line break after the tag is dropped.
        public static string TextArea(string page, string name) => WebUtility.HtmlDecode(Regex.Match(page, "<textarea[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>\r?\n?(.*?)</textarea>", RegexOptions.Singleline).Groups[1].Value);

        public static async Task<Site> SignIn(string user, string password)
        {
            var site = new Site();
            await site.SignIn(user, password);
            return site;
        }

        public static Task<Site> Admin() => SignIn("admin", "admin123");

        // Signs in as the administrator and opens the page (url under App/) from the shell's application row.
        public static async Task<(Site site, string page)> Open(string url)
        {
            var site = new Site();
            var shell = await site.SignIn("admin", "admin123");
            Assert.Contains("data-url=\"" + url + "\"", shell.body);
            var (res, page) = await site.Get("App/" + url);
            Assert.Equal(HttpStatusCode.OK, res.StatusCode);
            return (site, page);
        }

        // A public client without cookies, as a visitor's browser.
        public static readonly HttpClient Anon = new HttpClient(new HttpClientHandler { UseCookies = false }) { BaseAddress = new Uri(Site.Root) };

        // A widget script as the browser loads it from the page that embeds it (that page as referrer, where given).
        public static async Task<string> Script(string src, string page)
        {
            var req = new HttpRequestMessage(HttpMethod.Get, src.TrimStart('/'));
            if (page != null) req.Headers.Referrer = new Uri(new Uri(Site.Root), page);
            return await (await Anon.SendAsync(req)).Content.ReadAsStringAsync();
        }

        // Adds a user (password secret1, true name 测试+user) on App/Sys/User.aspx, with a role where given; answers the page.
        public static async Task<string> PostUser(Site admin, string user, string role = null)
        {
            var page = (await admin.Get("App/Sys/User.aspx")).body;
            string f = Row(page, "tbx_TrueName");
            var fields = new Dictionary<string, string> {
                { f + "$tbx_TrueName", "测试" + user }, { f + "$tbx_UserName", user }, { f + "$tbx_Password", "secret1" },
                { f + "$tbx_UserNo", "T1" }, { f + "$ddl_Kind", "0001" }, { f + "$cbx_Censor", "on" }, { f + "$cbx_IsApproved", "on" },
                { f + "$tbx_MailSpace", "10" }, { f + "$tbx_FileSpace", "10" }, { f + "$tbx_FileSize", "1" }, { f + "$tbx_MsgAmount", "1" },
                { f + "$btn_Save", "添加" } };
            if (role != null) fields[Box(page, f + "$cbl_Role", role)] = role;
            return (await admin.PostForm("App/Sys/User.aspx", page, fields)).body;
        }

        public static async Task AddUser(Site admin, string user) => Assert.Contains("用户“测试" + user + "”添加成功！", await PostUser(admin, user));

        // Deletes every user the keyword finds on App/Sys/User.aspx.
        public static async Task DeleteUsers(Site admin, string keyword)
        {
            var page = (await admin.PostForm("App/Sys/User.aspx", (await admin.Get("App/Sys/User.aspx")).body,
                new Dictionary<string, string> { { "tbx_Keyword", keyword }, { "btnSearch", "查询" } })).body;
            var fields = new Dictionary<string, string> { { "tbx_Keyword", keyword }, { "__EVENTTARGET", Row(page, "ddlPageSize") + "$lbtDeleteAll" } };
            foreach (Match m in Regex.Matches(page, "name=\"(GridView1\\$ctl\\d+\\$cbxCheck)\"")) fields[m.Groups[1].Value] = "on";
            await admin.PostForm("App/Sys/User.aspx", page, fields);
        }

        // Rewrites the (seeded) layout of a Web_Sys kind through the Sys admin: found in Adm/List by its subject (byKind: the
        // first row of the kind), saved on Adm/Post (kind null: the kind it has); answers its id.
        public static async Task<string> SaveLayout(Site site, string kind, string subject, string layout, string team = "", bool byKind = false)
        {
            const string list = "App/Web/Sys/Adm/List.aspx";
            var (_, body) = await site.Get(list);
            var filter = new Dictionary<string, string> { { "Date1", Value(body, "Date1") }, { "Date2", Value(body, "Date2") }, { "btnSearch", "搜索" } };
            if (byKind) { filter["ddl_Kind"] = kind; filter["tbx_Keyword"] = ""; }
            else { filter["ddl_Kind"] = "*"; filter["cbl_Limit$0"] = "%"; filter["tbx_Keyword"] = subject; }
            (_, body) = await site.PostForm(list, body, filter);
            string id = Regex.Match(body, "Post.aspx\\?mode=read&id=(\\d+)'" + (byKind ? "" : "[^>]*>" + subject + "<")).Groups[1].Value;
            Assert.NotEqual("", id);
            string edit = "App/Web/Sys/Adm/Post.aspx?mode=edit&id=" + id;
            (_, body) = await site.Get(edit);
            kind ??= Regex.Match(body, "<option selected=\"selected\" value=\"(\\d+)\">").Groups[1].Value;
            (_, body) = await site.PostForm(edit, body, new Dictionary<string, string> {
                { "FormView1$ddl_Kind", kind }, { "FormView1$ddl_Team", team }, { "FormView1$tbx_Subject", subject }, { "FormView1$tbx_OrderNo", "999" },
                { "FormView1$cbx_Censor", "on" }, { "FormView1$tbxBody", layout }, { "FormView1$UpdateButton", "保存" } });
            Assert.Equal("成功：当前信息更新成功！", Alert(body));
            return id;
        }

        // Adds a kind on App/Web/<section>/Admin/Kind.aspx: at the top, or under the tree node sel (more: other fields of
        // the form); answers the page and the kind's code and tree node.
        public static async Task<(string body, string code, string sel)> WebKind(Site site, string section, string name, string sel = null, string order = "1", Dictionary<string, string> more = null)
        {
            string page = $"App/Web/{section}/Admin/Kind.aspx";
            var (_, body) = await site.Get(page);
            if (sel != null)
            {
                (_, body) = await site.PostForm(page, body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", sel } });
                (_, body) = await site.PostForm(page, body, new Dictionary<string, string> { { "FormView1$NewButton", "增加下级" } });
            }
            var fields = new Dictionary<string, string> { { "FormView1$tbxName", name }, { "FormView1$tbxOrderNo", order }, { "FormView1$cbxCensor", "on" },
                { "FormView1$InsertButton", sel == null ? "增加" : "增加下级分类" } };
            foreach (var f in more ?? new Dictionary<string, string>()) fields[f.Key] = f.Value;
            (_, body) = await site.PostForm(page, body, fields);
            Assert.Equal("成功：当前分类增加成功！", Alert(body));
            var m = Regex.Match(body, "title=\"(\\d+)\" href=\"(?:javascript:__doPostBack\\(&#39;TreeView1&#39;,&#39;([^&]+)&#39;\\))?[^\"]*\">" + Regex.Escape(name) + "<");
            Assert.True(m.Success, "no tree node " + name);
            return (body, m.Groups[1].Value, m.Groups[2].Value);
        }

        // Adds a top kind of Forum or Serve (priority: posts need no approval); answers its code as the Post page's kind list shows it.
        public static async Task<string> ForumKind(Site site, string section, string name, bool priority = false)
        {
            var more = new Dictionary<string, string> { { "FormView1$tbxUrl", "" }, { "FormView1$ddlTarget", "" }, { "FormView1$tbxTotal", "10" } };
            if (priority) more["FormView1$cbx_Priority"] = "on";
            await WebKind(site, section, name, order: "999", more: more);
            return Regex.Match((await site.Get($"App/Web/{section}/Adm/Post.aspx")).body, "<option[^>]*value=\"(\\d+)\">" + name + "</option>").Groups[1].Value;
        }

        // Posts an item in a kind of an OA module (News, Lore) on its Adm/Post.aspx; answers the page.
        public static async Task<string> OaPost(Site site, string module, string kind, string subject, string body)
        {
            string p = $"App/OA/{module}/Adm/Post.aspx";
            return (await site.PostForm(p, (await site.Get(p)).body, new Dictionary<string, string> {
                { "FormView1$tbx_Subject", subject }, { "FormView1$ddl_Kind", kind }, { "FormView1$tbx_OrderNo", "999" },
                { "FormView1$cbx_Censor", "on" }, { "FormView1$tbxBody", body }, { "FormView1$btnSave", "保存" } })).body;
        }

        // The search of an OA module as a browser posts it from the page that opens it (from): the dates shown, every kind
        // with its sub-kinds, the keyword (more: other fields of the form).
        public static async Task<string> OaFind(Site site, string module, string from, string keyword, Dictionary<string, string> more = null)
        {
            var page = (await site.Get($"App/OA/{module}/{from}")).body;
            var fields = new Dictionary<string, string> { { "Date1", Value(page, "Date1") }, { "Date2", Value(page, "Date2") },
                { "ddl_Kind", "*" }, { "cbl_Limit$0", "%" }, { "tbx_Keyword", keyword }, { "btnSearch", "搜索" } };
            foreach (var f in more ?? new Dictionary<string, string>()) fields[f.Key] = f.Value;
            return (await site.PostForm($"App/OA/{module}/Find.aspx", page, fields)).body;
        }
    }
}
