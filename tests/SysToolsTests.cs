/*
 * Tests the registration-code tool, registration, upgrade packages, the icon and licence handlers,
 * single sign-on and the ASMX services. Several tests run SQL through an upgrade package with
 * RunPackage: package A's script writes its result into package B's subject, and B's page after
 * the run is read with Text. Soap posts SOAP 1.1 envelopes with a plain HttpClient that carries no
 * cookies, while Site.Call reaches the same methods as JSON, so each service is checked both ways.
 */
namespace Web.Tests
{
    // System tools: registration-code tool (App/Sys/Licenses), registration and upgrade packages (App/Sys/Upgrade),
    // icon and licence banner (App/Icon.ashx, App/Licenses.ashx), web services (API/Login.asmx, API/Messenger.asmx).
    public class SysToolsTests
    {
        const string Upgrade = "App/Sys/Upgrade.aspx", Licenses = "App/Sys/Licenses.aspx";
        // A 4x4 PNG, as an SQL binary literal.
        const string Png = "0x89504E470D0A1A0A0000000D4948445200000004000000040802000000269309290000001049444154789C63F8CFC000470CC47100AE930FF1D05F239E0000000049454E44AE426082";

        /// <summary>
        /// A field's current text is looked up first as a textarea, then as an input whose value
        /// attribute comes before its name. If neither matches, Groups[1] of the failed match is
        /// empty, so an empty string comes back.
        /// </summary>
        static string Text(string body, string name)
        {
            // The match is lazy and runs across lines, so it stops at the first closing tag.
            // Leading whitespace before the text is skipped.
            var m = Regex.Match(body, "<textarea[^>]*name=\"" + Regex.Escape(name) + "\"[^>]*>\\s*(.*?)</textarea>", RegexOptions.Singleline);
            if (!m.Success) m = Regex.Match(body, "<input[^>]*value=\"([^\"]*)\"[^>]*name=\"" + Regex.Escape(name) + "\"");
            return WebUtility.HtmlDecode(m.Groups[1].Value);
        }

        // Upgrade.aspx, tab "软件升级": stores package A (allowed to run, holding the script, where {B} stands for
        // B's version) and package B (not allowed), runs A against ConnWeb, and opens B as stored after the run.
        static async Task<(string page, string b)> RunPackage(Site site, string script)
        {
            // Two Unique versions keep this run's packages apart from those of other runs.
            string a = Unique("t-a-"), b = Unique("t-b-");
            var (_, page) = await site.Get(Upgrade);
            (_, page) = await site.PostForm(Upgrade, page, new Dictionary<string, string> { { "__EVENTTARGET", "Menu1" }, { "__EVENTARGUMENT", "1" } });
            // The connection option's value is HTML-decoded before it is posted back as
            // ddlConnStr.
            string conn = WebUtility.HtmlDecode(Regex.Match(page, "<option[^>]*value=\"([^\"]*)\">ConnWeb</option>").Groups[1].Value);
            // A carries the script with {B} replaced by B's version and is allowed to run. B has
            // no script and is not allowed, so only A's run can change B's row.
            foreach (var (version, sql, allowed) in new[] { (a, script.Replace("{B}", b), true), (b, "", false) })
            {
                var fields = new Dictionary<string, string> {
                    { "FormView1$SubjectTextBox", version }, { "FormView1$VersionTextBox", version }, { "FormView1$ReleaseDateTextBox", "2024-01-01" },
                    { "FormView1$DescriptionTextBox", "" }, { "FormView1$UpdateDataBaseTextBox", sql }, { "FormView1$UpdateProgramTextBox", "" },
                    { "FormView1$InsertPack", "新增升级包" }, { "ddlConnStr", conn } };
                // The allow box is posted only for A. Leaving the field out is how an unchecked
                // box is posted.
                if (allowed) fields["FormView1$cbx_Censor1"] = "on";
                (_, page) = await site.PostForm(Upgrade, page, fields);
                // Each insert must be confirmed by its alert before the next package is stored.
                Assert.Equal("成功：当前升级包增加成功！", Alert(page));
            }
            (_, page) = await site.PostForm(Upgrade, page, new Dictionary<string, string> { { "__EVENTTARGET", "DropDownList1" }, { "DropDownList1", a }, { "ddlConnStr", conn } });
            // Selecting A shows its stored script, which must equal what was posted.
            Assert.Equal(script.Replace("{B}", b), Text(page, "FormView1$UpdateDataBaseTextBox"));
            (_, page) = await site.PostForm(Upgrade, page, new Dictionary<string, string> { { "FormView1$btnRun", "运行升级包" }, { "DropDownList1", a }, { "ddlConnStr", conn } });
            // A run that failed would show an exception text on the page.
            Assert.DoesNotContain("Exception", page);
            (_, page) = await site.PostForm(Upgrade, page, new Dictionary<string, string> { { "__EVENTTARGET", "DropDownList1" }, { "DropDownList1", b }, { "ddlConnStr", conn } });
            // B is selected after the run, so the returned page shows B's row as the script left
            // it.
            return (page, b);
        }

        // Licenses.aspx posts the form with the key and code fields as they stand, plus the given ones.
        static Task<(HttpResponseMessage res, string body)> PostTool(Site site, string page, Dictionary<string, string> fields)
        {
            // The key and code fields are copied from the last page, so each post starts from the
            // tool's current state. The other fields are fixed, and the given fields override
            // them.
            var all = new Dictionary<string, string> {
                { "tbxKey", Text(page, "tbxKey") }, { "ddlProductCode", "Web" }, { "tbxVersion", "1.0" }, { "ddlLicenses", "10" },
                { "tbxLicenses", "" }, { "tbxExpiredDate", "2099-12-31" }, { "tbxRegName", "Test Co" }, { "tbxRegCode", Text(page, "tbxRegCode") } };
            foreach (var f in fields) all[f.Key] = f.Value;
            return site.PostForm(Licenses, page, all);
        }

        [Fact]
        public async Task TheToolCreatesACodeThatVerifiesAndRefusesATamperedOne()
        {
            var site = await Admin();
            var (_, page) = await site.Get(Licenses);
            (_, page) = await PostTool(site, page, new Dictionary<string, string> { { "btnGetKey", "获取密钥" } });
            // The key comes back as the RSAKeyValue XML that .NET uses for RSA keys.
            Assert.StartsWith("<RSAKeyValue>", Text(page, "tbxKey"));
            (_, page) = await PostTool(site, page, new Dictionary<string, string> { { "btnCreateCode", "生成注册码" } });
            string code = Text(page, "tbxRegCode");
            // 172 characters is the Base64 length of 128 bytes: 4 × ceil(128 / 3) = 4 × 43 = 172.
            Assert.Equal(172, code.Length);
            (_, page) = await PostTool(site, page, new Dictionary<string, string> { { "btnVerifyCode", "验证注册码" } });
            Assert.Contains("当前注册码验证成功！", page);

            // The character at index 10 is swapped between A and B: an A becomes B, and anything
            // else becomes A. So the tampered code always differs from the real one in exactly
            // that character.
            string tampered = code.Substring(0, 10) + (code[10] == 'A' ? 'B' : 'A') + code.Substring(11);
            var (_, refused) = await PostTool(site, page, new Dictionary<string, string> { { "tbxRegCode", tampered }, { "btnVerifyCode", "验证注册码" } });
            Assert.Contains("当前注册码验证失败！", refused);
            (_, refused) = await PostTool(site, page, new Dictionary<string, string> { { "tbxRegName", "Other Co" }, { "btnVerifyCode", "验证注册码" } });
            // The original code with another registration name fails too, so the code is tied to
            // the name it was made for.
            Assert.Contains("当前注册码验证失败！", refused);
        }

        [Fact]
        public async Task RegistrationWithAWrongCodeIsRefusedAndTheProgramStaysTheTrial()
        {
            var site = await Admin();
            var (_, page) = await site.Get(Upgrade);
            (_, page) = await site.PostForm(Upgrade, page, new Dictionary<string, string> {
                { "ddlProductCode", "Web" }, { "ddlLicenses", "10" }, { "tbxLicenses", "" }, { "tbxExpiredDate", "" },
                { "tbxRegName", Unique("单位") }, { "tbxRegCode", Convert.ToBase64String(new byte[128]) }, { "btnRegSoft", " 注册 " } });
            Assert.Equal("失败：软件注册失败！", Alert(page));
            // A fresh Site's login page still shows the trial mark after the refused registration.
            Assert.Contains("[未注册试用版]", (await new Site().Get("Login.aspx")).body);
        }

        [Fact]
        public async Task AnUpgradePackageIsStoredRunAndDeleted()
        {
            var site = await Admin();
            string mark = Unique("ran ");
            // The script sets B's subject to the Unique mark. Reading the mark back on B's page
            // proves A's script ran.
            var (page, b) = await RunPackage(site, "UPDATE system_Upgrade SET Subject = '" + mark + "' WHERE Version = '{B}'");
            Assert.Equal(mark, Text(page, "FormView1$SubjectTextBox"));
            // B is not allowed to run: its run button is disabled.
            Assert.Matches("name=\"FormView1\\$btnRun\"[^>]*disabled=\"disabled\"", page);
            (_, page) = await site.PostForm(Upgrade, page, new Dictionary<string, string> { { "__EVENTTARGET", "FormView1$DeleteButton" }, { "DropDownList1", b } });
            // Deleting is raised through the delete button's event target with B selected, and B
            // then leaves the option list.
            Assert.Equal("成功：当前升级包删除成功！", Alert(page));
            Assert.DoesNotContain("value=\"" + b + "\"", page);
        }

        [Fact]
        public async Task TheIconAndTheLicenceBannerAnswerPng()
        {
            var site = await Admin();
            string code = Unique("t");
            // The application row carries the PNG as its icon with Enable 0, and it is inserted by
            // the package's script.
            await RunPackage(site, "INSERT INTO system_Applications (Code, ParentCode, Name, Icon, IconType, Enable) VALUES ('" + code + "', 't-none', 'icon', " + Png + ", 'image/png', 0)");
            // The icon is fetched both resized to 16 and at its stored size, and then the licence
            // banner is fetched.
            foreach (var path in new[] { "App/Icon.ashx?code=" + code + "&size=16", "App/Icon.ashx?code=" + code, "App/Licenses.ashx" })
            {
                var (res, _) = await site.Get(path);
                Assert.Equal(HttpStatusCode.OK, res.StatusCode);
                Assert.Contains("png", res.Content.Headers.ContentType.MediaType);
                byte[] bytes = await res.Content.ReadAsByteArrayAsync();
                // BitConverter.ToString joins bytes as dashed hex. These four are the start of the
                // PNG signature, so a PNG is expected whatever the handler's content type says.
                Assert.Equal("89-50-4E-47", BitConverter.ToString(bytes, 0, 4));
            }
        }

        static async Task<string> Soap(string service, string method, string args)
        {
            // The request goes straight through a new HttpClient without cookies, so the call has
            // no session.
            var req = new HttpRequestMessage(HttpMethod.Post, Site.Root + "API/" + service + ".asmx");
            req.Headers.Add("SOAPAction", "\"http://tempuri.org/" + method + "\"");
            req.Content = new StringContent("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><"
                + method + " xmlns=\"http://tempuri.org/\">" + args + "</" + method + "></soap:Body></soap:Envelope>", Encoding.UTF8, "text/xml");
            string body = await (await new HttpClient().SendAsync(req)).Content.ReadAsStringAsync();
            // The result element may hold text or be self-closing. For example,
            // <ValidateUserResult /> matches the second branch, and Groups[1] is then empty, so an
            // empty result comes back as "".
            var m = Regex.Match(body, "<" + method + "Result(?:>(.*?)</" + method + "Result>| */>)", RegexOptions.Singleline);
            Assert.True(m.Success, body);
            return m.Groups[1].Value;
        }

        // App/sso.ashx signs the user in to another application (stubs/SsoServer stands in for it, start.sh starts it).
        [Fact]
        public async Task SingleSignOnRedirectsWithATokenAndLogsAWrongPassword()
        {
            var site = await Admin();
            string sso = Environment.GetEnvironmentVariable("SSO_URL") ?? "http://127.0.0.1:8091/";
            string good = Unique("s"), bad = Unique("s");
            // Each row names sso.ashx with its own code as its URL. Its Args JSON holds the target
            // URL, program and credentials that the handler signs in with.
            string Row(string code, string pwd) => "INSERT INTO system_Applications (Code, Name, Url, Args, Enable) VALUES ('" + code + "', '" + code
                + "', 'sso.ashx?app=" + code + "', '{\"url\":\"" + sso + "\",\"prg\":\"login\",\"usr\":\"admin\",\"pwd\":\"" + pwd + "\"}', 0)";
            // Both inserts go into one package, joined by "|".
            await RunPackage(site, Row(good, "admin123") + "|" + Row(bad, "wrong-password"));

            var (res, body) = await site.Get("App/sso.ashx?app=" + good + "&prg=welcome");
            // The final URL after redirects must end in the requested program with a 32-digit
            // lowercase hex token.
            Assert.Matches("/welcome\\?token=[0-9a-f]{32}$", res.RequestMessage.RequestUri.ToString());
            // The body is the one the SSO stub answers after the token is accepted.
            Assert.Equal("signed in: admin", body);

            (res, _) = await site.Get("App/sso.ashx?app=" + bad + "&prg=welcome");
            // With the wrong password the handler answers Forbidden instead of redirecting.
            Assert.Equal(HttpStatusCode.Forbidden, res.StatusCode);
            // The failed sign-in is then searched for in the application log by its text, which
            // includes the SSO URL.
            var (_, log) = await site.Call("App/Sys/Log.aspx/getData", "{\"date1\":\"2000-01-01\",\"date2\":\"2100-01-01\",\"kind\":\"应用日志\",\"search\":\"隐身登录“" + sso + "”失败\"}");
            Assert.Contains("用户名或密码错误！", log);
        }

        [Fact]
        public async Task LoginServiceValidatesAUserAsSoapAndAsJson()
        {
            // An empty result means valid credentials; otherwise the error text comes back, as
            // SOAP and as JSON alike.
            Assert.Equal("", await Soap("Login", "ValidateUser", "<UserName>admin</UserName><PassWord>admin123</PassWord>"));
            Assert.Equal("用户名或密码错误！", await Soap("Login", "ValidateUser", "<UserName>admin</UserName><PassWord>wrong</PassWord>"));
            var site = new Site();
            Assert.Equal("", (await site.Call("API/Login.asmx/ValidateUser", "{\"UserName\":\"admin\",\"PassWord\":\"admin123\"}")).d);
            Assert.Equal("用户名或密码错误！", (await site.Call("API/Login.asmx/ValidateUser", "{\"UserName\":\"admin\",\"PassWord\":\"x\"}")).d);
        }

        [Fact]
        public async Task MessengerSendsAMessageAndRefusesAWrongSenderOrRecipient()
        {
            string text = Unique("消息");
            var site = new Site();
            Assert.Equal("", (await site.Call("API/Messenger.asmx/AddMessage", "{\"Addresser\":\"admin\",\"Password\":\"admin123\",\"Recipients\":\"admin\",\"Message\":\"" + text + "\"}")).d);
            Assert.Equal("", await Soap("Messenger", "AddMessage", "<Addresser>admin</Addresser><Password>admin123</Password><Recipients>admin</Recipients><Message>" + text + "soap</Message>"));
            Assert.Equal("用户名或密码错误！", (await site.Call("API/Messenger.asmx/AddMessage", "{\"Addresser\":\"admin\",\"Password\":\"x\",\"Recipients\":\"admin\",\"Message\":\"m\"}")).d);
            // A Unique name that matches no user as recipient is refused with its own message.
            Assert.Equal("消息接收人不存在！", await Soap("Messenger", "AddMessage", "<Addresser>admin</Addresser><Password>admin123</Password><Recipients>" + Unique("nobody") + "</Recipients><Message>m</Message>"));

            // Only the SOAP message contains text followed by "soap", so the count written into
            // B's subject counts that message, sent by admin to admin.
            var (page, _) = await RunPackage(await Admin(), "UPDATE system_Upgrade SET Subject = (SELECT CAST(COUNT(*) AS nvarchar(10)) FROM system_Messenger WHERE Recipients = 'admin' AND Addresser = 'admin' AND Message LIKE '%" + text + "%' AND Message LIKE '%" + text + "soap%') WHERE Version = '{B}'");
            // A count of 1 means the SOAP message was stored exactly once.
            Assert.Equal("1", Text(page, "FormView1$SubjectTextBox"));
        }
    }
}
