// The tests share one database and the one administrator (whose unsaved upload drafts a Post page takes up):
// they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Web.Tests
{
    // A browser-like client of the running site (start.sh): cookies, redirects, Web Forms posts.
    public class Site
    {
        public static readonly string Root = Environment.GetEnvironmentVariable("WEB_URL") ?? "http://127.0.0.1:8080/";
        public readonly CookieContainer Cookies = new CookieContainer();
        readonly HttpClient http;

        public Site()
        {
            http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = true }) { BaseAddress = new Uri(Root) };
            // A browser names itself: Mono matches a request without a User-Agent to no browser of App_Browsers.
            http.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 Web.Tests");
        }

        public async Task<(HttpResponseMessage res, string body)> Get(string path)
        {
            var res = await http.GetAsync(path);
            return (res, await res.Content.ReadAsStringAsync());
        }

        // Posts the page's form as the browser does: its hidden fields, then the given fields.
        public async Task<(HttpResponseMessage res, string body)> PostForm(string path, string page, Dictionary<string, string> fields)
        {
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (var f in fields) form[f.Key] = f.Value;
            var res = await http.PostAsync(path, new FormUrlEncodedContent(form));
            return (res, await res.Content.ReadAsStringAsync());
        }

        // Posts the page's form as multipart/form-data (a form with a FileUpload), with one file.
        public async Task<(HttpResponseMessage res, string body)> PostMultipart(string path, string page, Dictionary<string, string> fields, string fileField, string fileName, string contentType, byte[] file)
        {
            var form = new MultipartFormDataContent();
            var values = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                values[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (var f in fields) values[f.Key] = f.Value;
            foreach (var v in values) form.Add(new StringContent(v.Value), v.Key);
            var content = new ByteArrayContent(file);
            content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(contentType);
            form.Add(content, fileField, fileName);
            var res = await http.PostAsync(path, form);
            return (res, await res.Content.ReadAsStringAsync());
        }

        // Calls a page method or web service method with a JSON body; returns the "d" text.
        public async Task<(HttpStatusCode status, string d)> Call(string path, string json)
        {
            var res = await http.PostAsync(path, new StringContent(json, Encoding.UTF8, "application/json"));
            string body = await res.Content.ReadAsStringAsync();
            var m = Regex.Match(body, "^\\{\"d\":(.*)\\}$", RegexOptions.Singleline);
            return (res.StatusCode, m.Success ? System.Text.Json.JsonSerializer.Deserialize<string>(m.Groups[1].Value) : body);
        }

        public async Task<(HttpResponseMessage res, string body)> SignIn(string user, string password)
        {
            var login = await Get("Login.aspx");
            return await PostForm("Login.aspx", login.body, new Dictionary<string, string> {
                { "tbx_UserName", user }, { "tbx_Password", password }, { "ibtLogin.x", "1" }, { "ibtLogin.y", "1" } });
        }
    }
}
