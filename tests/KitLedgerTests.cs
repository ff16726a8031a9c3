/*
 * Drives the ledger, postcode and picker pages over HTTP as the administrator, posting WebForms
 * fields back against the page each earlier request returned and checking messages, counts and
 * totals in the HTML. Ledger tests add rows through AddRow, then filter, delete or read them back.
 * Each test marks its rows with a Unique tag, used in names and as the keyword, so counts only see
 * that test's rows. The page methods setData and getData are called directly, and the pickers are
 * checked for both a refusal and a chosen node.
 */
namespace Web.Tests
{
    // The income/expense ledger (~/App/Kit/Money.aspx), the postcode lookup (~/App/Kit/Postcode.aspx)
    // and the region/industry pickers (~/App/com/SelectRegion.aspx, SelectIndustry.aspx).
    public class KitLedgerTests
    {
        /// <summary>
        /// Relative path shared by every ledger request; the page methods are reached by appending
        /// "/setData" or "/getData".
        /// </summary>
        const string Money = "App/Kit/Money.aspx";

        /// <summary>
        /// Returns the signed-in client together with the ledger's first HTML, because every later
        /// form post is built from a page.
        /// </summary>
        static async Task<(Site site, string page)> OpenLedger()
        {
            var site = await Admin();
            var (res, page) = await site.Get(Money);
            Assert.Equal(System.Net.HttpStatusCode.OK, res.StatusCode);
            return (site, page);
        }

        // Types a row into the grid's insert row (footer, or the empty grid's row) and saves it; the keyword stays set.
        static async Task<string> AddRow(Site site, string page, string keyword, string name, string income, string payout)
        {
            // The insert row's control prefix is found from the row holding btnSave, so the same
            // fields work whether the grid has rows or is empty.
            string row = Row(page, "btnSave");
            var (res, body) = await site.PostForm(Money, page, new Dictionary<string, string> {
                { "tbxKeyword", keyword }, { row + "$tbxName", name }, { row + "$tbxDescription", "test" },
                { row + "$tbxIncome", income }, { row + "$tbxPayout", payout }, { row + "$btnSave", "添加" } });
            Assert.Equal(System.Net.HttpStatusCode.OK, res.StatusCode);
            // The returned body is the page the next AddRow or search must post against.
            Assert.Contains("收支项目“" + name + "”添加成功", body);
            return body;
        }

        /// <summary>
        /// Yields an empty string when lblTotal is absent, so a wrong page fails as a mismatch
        /// rather than an exception.
        /// </summary>
        static string Count(string page) { return Regex.Match(page, "id=\"lblTotal\">([^<]*)<").Groups[1].Value; }

        [Fact]
        public async Task RowsAddedInTheFooterAreListedAndTotalled()
        {
            var (site, page) = await OpenLedger();
            string tag = Unique("T");
            page = await AddRow(site, page, tag, "工资" + tag, "100", "0");
            page = await AddRow(site, page, tag, "午饭" + tag, "0", "30.5");
            // Two rows of 100 income and 30.5 payout give totals shown to two decimals, and a
            // profit of 100 − 30.5 = 69.5.
            Assert.Equal("当前有2条记录", Count(page));
            Assert.Contains("收入合计 100.00", page);
            Assert.Matches("SumPayout[^>]*>30.50<", page);
            Assert.Matches("SumProfit[^>]*>69.5", page);
        }

        [Fact]
        public async Task TheKeywordFiltersByNameAndByPinyinInitials()
        {
            var (site, page) = await OpenLedger();
            string tag = Unique("T");
            page = await AddRow(site, page, tag, "工资" + tag, "10", "0");
            page = await AddRow(site, page, tag, "午饭" + tag, "0", "5");
            // The keyword is "wf" plus the tag, which is expected to match only the 午饭 row by
            // pinyin initials, not 工资.
            var (_, found) = await site.PostForm(Money, page, new Dictionary<string, string> { { "tbxKeyword", "wf" + tag }, { "btnSearch", "查询" } });
            Assert.Equal("当前有1条记录", Count(found));
            Assert.Contains(">午饭" + tag + "<", found);
            Assert.DoesNotContain(">工资" + tag + "<", found);
        }

        [Fact]
        public async Task TickedRowsAreDeletedTogether()
        {
            var (site, page) = await OpenLedger();
            string tag = Unique("T");
            page = await AddRow(site, page, tag, "房租" + tag, "0", "1000");
            page = await AddRow(site, page, tag, "水电" + tag, "0", "80");
            var form = new Dictionary<string, string> { { "tbxKeyword", tag },
                { "__EVENTTARGET", PagerControl(page, "lbtDeleteAll") }, { "__EVENTARGUMENT", "" } };
            // Ticks every row checkbox on the page; since the keyword is the tag, only this test's
            // two rows are listed.
            foreach (Match m in Regex.Matches(page, "name=\"(GridView1\\$ctl\\d+\\$cbxCheck)\"")) form[m.Groups[1].Value] = "on";
            var (_, body) = await site.PostForm(Money, page, form);
            Assert.Contains("收支项目“房租" + tag + "”删除成功", body);
            Assert.Contains("收支项目“水电" + tag + "”删除成功", body);
            Assert.Equal("当前有0条记录", Count(body));
        }

        [Fact]
        public async Task PageMethodsSaveAndListMyRowsAsJson()
        {
            var (site, _) = await OpenLedger();
            string tag = Unique("T");
            // The row is JSON inside a JSON string argument, so its quotes are escaped twice; an
            // empty id asks for an insert, and owner names someone else.
            string row = "{\\\"id\\\":\\\"\\\",\\\"date\\\":\\\"" + DateTime.Now.ToString("yyyy-MM-dd") + " 08:00:00\\\",\\\"name\\\":\\\"奖金" + tag + "\\\",\\\"income\\\":\\\"50\\\",\\\"owner\\\":\\\"someone\\\"}";
            var saved = await site.Call(Money + "/setData", "{\"json\":\"" + row + "\"}");
            // The new id must be digits followed by an empty error, or the match yields an empty
            // string and the next assert fails.
            string id = Regex.Match(saved.d, "\"data\":\"(\\d+)\",\"error\":\"\"").Groups[1].Value;
            Assert.NotEqual("", id);
            var year = DateTime.Now.Year;
            // The range covers the whole current year, which includes the row's date of today.
            var list = await site.Call(Money + "/getData", "{\"date1\":\"" + year + "-01-01\",\"date2\":\"" + year + "-12-31\",\"search\":\"" + tag + "\"}");
            Assert.Contains("{\"id\":\"" + id + "\",", list.d);
            Assert.Contains("\"name\":\"奖金" + tag + "\",", list.d);
            // the owner is the signed-in user, whatever the JSON says
            var (_, page) = await site.Get(Money);
            var (_, mine) = await site.PostForm(Money, page, new Dictionary<string, string> { { "tbxKeyword", tag }, { "btnSearch", "查询" } });
            Assert.Equal("当前有1条记录", Count(mine));
        }

        [Fact]
        public async Task APostcodeIsFoundByAreaCode()
        {
            var site = await Admin();
            var (_, page) = await site.Get("App/Kit/Postcode.aspx");
            var (_, body) = await site.PostForm("App/Kit/Postcode.aspx", page, new Dictionary<string, string> { { "tbxKeyword", "0755" }, { "btnSearch", "查询" } });
            Assert.Contains("当前有1条记录", body);
            Assert.Contains("<td>深圳市</td><td>518000</td><td>0755</td>", body);
            var (_, d) = await site.Call("App/Kit/Postcode.aspx/getData", "{\"search\":\"hp\"}");
            Assert.Equal("{\"data\":[{\"name\":\"黄浦区\",\"zip\":\"200001\",\"tel\":\"021\"}],\"error\":\"\"}", d);
        }

        [Theory]
        [InlineData("App/com/SelectRegion.aspx", "广东省", "440000", "失败：请选择区域！")]
        [InlineData("App/com/SelectIndustry.aspx", "信息技术", "0005", "失败：请选择行业！")]
        public async Task APickerAnswersTheTickedNodeOrRefusesNone(string picker, string text, string value, string refusal)
        {
            var site = await Admin();
            // frm is echoed back as the first element of the popup call, so the test can check it
            // is passed through.
            string url = picker + "?frm=hdfX,tbxX";
            var (_, page) = await site.Get(url);
            // Finds the generated name of the tree checkbox whose link text is the node text.
            string box = Regex.Match(page, "name=\"(TreeView1_cs_[\\d_]+)\" type=\"checkbox\" /><a id=\"[^\"]*\" class=\"[^\"]*\" href=\"[^\"]*\">" + text + "<").Groups[1].Value;
            Assert.NotEqual("", box);
            // A post with no box ticked must produce the refusal alert.
            var (_, none) = await site.PostForm(url, page, new Dictionary<string, string> { { "btnSave", "确定" } });
            Assert.Contains("alert('" + refusal + "');", none);
            var (_, picked) = await site.PostForm(url, page, new Dictionary<string, string> { { box, "on" }, { "btnSave", "确定" } });
            // With the box ticked, the page script hands frm, the node value and its text to
            // parent.parent.popup.
            Assert.Contains("parent.parent.popup(new Array('hdfX,tbxX','" + value + "','" + text + "'))", picked);
        }
    }
}
