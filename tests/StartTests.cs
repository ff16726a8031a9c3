/*
 * Checks sign-in and sign-out through Login.aspx: the posted form, its JSON page methods, and the
 * redirects that send a client without a session from the shell back to the login page. Each test
 * uses its own Site, so one test's cookies never reach another.
 */
namespace Web.Tests
{
    // The start: sign-in (Login.aspx), the desktop shell (~/App/Default.aspx) and sign-out.
    public class StartTests
    {
        [Fact]
        public async Task AdministratorSignsInAndSeesTheShellWithItsApplications()
        {
            var site = new Site();
            var start = await site.Get("");
            // With automatic redirects on, RequestMessage holds the last request made, so its path
            // shows where the redirect chain ended.
            Assert.EndsWith("/Login.aspx", start.res.RequestMessage.RequestUri.AbsolutePath);
            var (res, body) = await site.SignIn("admin", "admin123");
            Assert.EndsWith("/App/Default.aspx", res.RequestMessage.RequestUri.AbsolutePath);
            // The shell lists the administrator's applications as data-url attributes. Two of them
            // are sampled.
            Assert.Contains("data-url=\"Sys/User.aspx\"", body);
            Assert.Contains("data-url=\"Kit/Task.aspx\"", body);
        }

        [Theory]
        [InlineData("admin", "wrong-password")]
        [InlineData("", "admin123")]
        public async Task AWrongPasswordOrAnEmptyUserNameIsRefused(string user, string password)
        {
            var site = new Site();
            var (res, body) = await site.SignIn(user, password);
            // The path is lowered, so the check holds whatever case the redirect uses.
            Assert.EndsWith("/login.aspx", res.RequestMessage.RequestUri.AbsolutePath.ToLower());
            var shell = await site.Get("App/Default.aspx");
            // A refused sign-in leaves no session, so asking for the shell directly also ends on
            // the login page.
            Assert.Contains("/login.aspx", shell.res.RequestMessage.RequestUri.AbsolutePath.ToLower());
        }

        [Fact]
        public async Task SignOutEndsTheSession()
        {
            var site = await Admin();
            // The log page method must answer an empty error first. Logout must then do the same,
            // and after it the cookie no longer opens the shell.
            Assert.Contains("\"error\":\"\"", (await site.Call("Login.aspx/log", "{\"way\":\"自动\"}")).d);
            var (status, d) = await site.Call("Login.aspx/logout", "{}");
            Assert.Contains("\"error\":\"\"", d);
            var shell = await site.Get("App/Default.aspx");
            Assert.Contains("/login.aspx", shell.res.RequestMessage.RequestUri.AbsolutePath.ToLower());
        }

        [Fact]
        public async Task TheLoginPageMethodAnswersJson()
        {
            var site = new Site();
            // On the right password the login page method answers JSON that includes a cookieName
            // field. On a wrong one it answers the error text instead.
            var ok = await site.Call("Login.aspx/login", "{\"UserName\":\"admin\",\"PassWord\":\"admin123\"}");
            Assert.Contains("\"cookieName\":", ok.d);
            var bad = await site.Call("Login.aspx/login", "{\"UserName\":\"admin\",\"PassWord\":\"x\"}");
            Assert.Contains("\"error\":\"用户名或密码错误！\"", bad.d);
        }

        [Fact]
        public async Task APrecompiledPageIsServedAtItsPathAsTheUnregisteredTrial()
        {
            var site = await Admin();
            var (res, body) = await site.Get("App/Sys/Upgrade.aspx");
            Assert.Equal(System.Net.HttpStatusCode.OK, res.StatusCode);
            Assert.Contains("name=\"ddlProductCode\"", body);
            var login = await new Site().Get("Login.aspx");
            // A fresh Site, not signed in, must see the trial mark on the login page.
            Assert.Contains("[未注册试用版]", login.body);
        }
    }
}
