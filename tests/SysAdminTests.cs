/*
 * Exercises the system pages as the administrator. Each test fetches a page, posts its form with
 * PostForm carrying that page's hidden fields, and reads the result from the answer, its alert or
 * a later fetch. Attendance records normally come from a device, so the test inserts them straight
 * into the Web database over SqlClient and reads them back through the list page and its Excel
 * export.
 */
using Microsoft.Data.SqlClient;
using System.Linq;

namespace Web.Tests
{
    // System administration (App/Sys): parameters, log, address book kinds/groups/list, attendance (whose records a clock
    // device writes into the database: the test writes them in its place).
    public class SysAdminTests
    {
        [Fact]
        public async Task AParameterIsSavedAndReadBack()
        {
            var site = await Admin();
            const string page = "App/Sys/Parameter.aspx";
            var (_, body) = await site.Get(page);
            string name = Unique("系统");
            (_, body) = await site.PostForm(page, body, new Dictionary<string, string> {
                { "fvSystem$tbxName", name }, { "fvSystem$tbxArgs", "" }, { "fvSystem$btnSave", "保存" } });
            Assert.Contains("value=\"" + name + "\"", (await site.Get(page)).body);
            // The name is set back to 系统应用, because the database is shared and later tests read
            // it.
            await site.PostForm(page, body, new Dictionary<string, string> {
                { "fvSystem$tbxName", "系统应用" }, { "fvSystem$tbxArgs", "" }, { "fvSystem$btnSave", "保存" } });

            string owner = Unique("svc");
            (_, body) = await site.PostForm(page, body, new Dictionary<string, string> { { "__EVENTTARGET", "Menu1" }, { "__EVENTARGUMENT", "3" } });
            // Menu1 with argument 3 switches the page to the view that holds fvService. The add is
            // then posted from that view's answer.
            await site.PostForm(page, body, new Dictionary<string, string> { { "fvService$tbxOwner", owner }, { "fvService$btnAdd", "增加" } });
            (_, body) = await site.Get(page);
            (_, body) = await site.PostForm(page, body, new Dictionary<string, string> { { "__EVENTTARGET", "Menu1" }, { "__EVENTARGUMENT", "3" } });
            // A fresh GET starts on the default view, so the menu post is repeated before the new
            // owner can be seen in the table.
            Assert.Contains("<td>" + owner + "</td>", body);
        }

        [Fact]
        public async Task TheLogIsFilteredAndASelectedRowDeleted()
        {
            var site = await Admin();
            var (_, body) = await site.Get("App/Sys/Log.aspx");
            var fields = new Dictionary<string, string> { { "ddl_Kind", "应用日志" }, { "tbxKeyword", "admin" }, { "btnSearch", "查询" } };
            (_, body) = await site.PostForm("App/Sys/Log.aspx", body, fields);
            // The count comes from the filtered page. It must be above zero for there to be a row
            // to delete.
            int before = int.Parse(Regex.Match(body, "当前有(\\d+)条信息").Groups[1].Value);
            Assert.True(before > 0);
            // The kind filter is applied, so no row of the other log kind appears.
            Assert.DoesNotContain("系统日志</td>", body);

            // The filter fields stay as they were, so the grid posted back is the same filtered
            // one. Only the search button is dropped, so this post is the delete and not another
            // search.
            fields.Remove("btnSearch");
            // ctl02 is the first data row of the GridView, the row after its header.
            fields["GridView1$ctl02$cbxCheck"] = "on";
            // The event target is the pager's bulk-delete link. Its client name is read from the
            // page so the post raises that link's event.
            fields["__EVENTTARGET"] = PagerControl(body, "lbtDeleteAll");
            (_, body) = await site.PostForm("App/Sys/Log.aspx", body, fields);
            // Exactly one checked row is deleted, which the alert reports as 共1条.
            Assert.Equal("成功：当前选择的日志批量删除成功（共1条）", Alert(body));

            // Deleting everything under the filter is only for the user "system": the administrator's link is disabled.
            Assert.Contains("<a id=\"lbtDelete\" class=\"aspNetDisabled\"", body);

            // The same filter is asked of the getData page method. The method answers a JSON
            // object whose data array starts with a date field.
            var (_, d) = await site.Call("App/Sys/Log.aspx/getData", "{\"date1\":\"2000-01-01\",\"date2\":\"2100-01-01\",\"kind\":\"应用日志\",\"search\":\"admin\"}");
            Assert.StartsWith("{\"data\":[{\"date\":", d);
        }

        [Fact]
        public async Task AnAddressKindIsAddedAndAKindInUseIsNotDeleted()
        {
            var site = await Admin();
            const string page = "App/Sys/AddressKind.aspx";
            var (_, body) = await site.Get(page);
            string name = Unique("类");
            (_, body) = await site.PostForm(page, body, new Dictionary<string, string> {
                { "FormView1$NameTextBox", name }, { "FormView1$OrderNoTextBox", "5" }, { "FormView1$cbx_Censor", "on" }, { "FormView1$InsertButton", "增加" } });
            // The alert and a tree link with the new name both show that the kind was added.
            Assert.Equal("成功：当前分类增加成功！", Alert(body));
            Assert.Contains(">" + name + "</a>", body);

            // 默认分类 holds the seeded shared contact, which the list shows.
            var list = await site.Get("App/Sys/AddressList.aspx");
            // The shared contact must be on the list before the test tries to delete its kind.
            Assert.Contains("公共联系人", list.body);
            (_, body) = await site.PostForm(page, body, new Dictionary<string, string> { { "__EVENTTARGET", "TreeView1" }, { "__EVENTARGUMENT", Node(body, "默认分类") } });
            (_, body) = await site.PostForm(page, body, new Dictionary<string, string> { { "FormView1$DeleteButton", "删除" } });
            // Deleting a kind that still holds records is refused with this alert, and the kind
            // stays in the tree afterwards.
            Assert.Equal("失败：当前分类下有记录，请删除记录后重试！", Alert(body));
            Assert.Contains(">默认分类</a>", (await site.Get(page)).body);
        }

        [Fact]
        public async Task TheAddressListFindsAContactByKeyword()
        {
            var (site, page) = await Open("Sys/AddressList.aspx");
            (_, page) = await site.PostForm("App/Sys/AddressList.aspx", page, new Dictionary<string, string> {
                { "ddl_Kind", "" }, { "ddl_Team", "" }, { "tbx_Keyword", "公共联系" }, { "btnSearch", "查询" } });
            // The keyword is only part of the contact's name, and it matches exactly one contact.
            Assert.Contains("当前有1个联系人", page);
            Assert.Matches("href=\"../Kit/AddressPost.aspx\\?id=\\d+\">公共联系人</a></td><td>本单位</td>", page);
        }

        [Fact]
        public async Task AnAttendanceMonthIsSavedThenEditedAndTheMonthsRecordsListed()
        {
            var site = await Admin();
            // Random.Next excludes its upper bound, so the year runs from 2100 to 2998. Such a
            // year is very likely to have no settings or records yet in the shared database.
            int year = new Random().Next(2100, 2999);
            // YearMonth is read as month/day/year, so 3/1/year is the first of March.
            string page = "App/Sys/AttendanceSet.aspx?YearMonth=3/1/" + year;
            var (_, body) = await site.Get(page);
            // The names of the boxes checked by default are gathered; each is of the form
            // day<day>_<shift>.
            var days = Regex.Matches(body, "name=\"(day\\d+_\\d)\" checked").Select(m => m.Groups[1].Value).ToList();
            // March has 31 days, so the page must offer day31.
            Assert.Contains("day31_1", body);
            // The defaults are posted back without day1_1 and with day2_3 added. Boxes left out
            // are unchecked, as a browser posts no field for them.
            var form = days.Where(d => d != "day1_1").ToDictionary(d => d, d => "on");
            form["day2_3"] = "on";
            form["FormView1$time11"] = "09:00";
            form["FormView1$AddButton"] = "保存";
            (_, body) = await site.PostForm(page, body, form);
            // The edited morning start time shows in the shift label after saving.
            Assert.Contains("早班 09:00-12:00", body);
            Assert.Contains("name=\"day2_3\" checked", body);
            Assert.DoesNotContain("name=\"day1_1\" checked", body);

            (_, body) = await site.PostForm(page, body, new Dictionary<string, string> { { "day1_1", "on" }, { "FormView1$UpdateButton", "保存" } });
            (_, body) = await site.Get(page);
            // The update posted only day1_1, so afterwards day1_1 is checked and day2_3 is not.
            // The save sets the checked days to exactly the boxes posted.
            Assert.Contains("name=\"day1_1\" checked", body);
            Assert.DoesNotContain("name=\"day2_3\" checked", body);

            // The device's clock-ins of March and of April: the month's list and its export show March's only.
            using (var db = new SqlConnection("Data Source=127.0.0.1," + Port("DBPORT", "14330") + ";Initial Catalog=Web;User ID=sa;Password=sa;Encrypt=false"))
            {
                db.Open();
                foreach (int month in new[] { 3, 4 })
                {
                    var cmd = new SqlCommand("INSERT INTO system_Attendance (HumanId, YearMonth, Day2_11) VALUES ('admin', @YearMonth, @Day2_11)", db);
                    cmd.Parameters.AddWithValue("@YearMonth", new DateTime(year, month, 1));
                    // The minute equals the month, so the March record reads 08:03:00 and the
                    // April record reads 08:04:00. This lets the page's month filter be seen in
                    // the output.
                    cmd.Parameters.AddWithValue("@Day2_11", new DateTime(year, month, 2, 8, month, 0));
                    cmd.ExecuteNonQuery();
                }
            }
            string list = "App/Sys/AttendanceList.aspx?YearMonth=3/1/" + year;
            (_, body) = await site.Get(list);
            var (res, xls) = await site.PostForm(list, body, new Dictionary<string, string> { { "btnExp", "导出Excel" } });
            // The export is answered with the Excel media type. Its body is then checked like the
            // page itself.
            Assert.Equal("application/vnd.ms-excel", res.Content.Headers.ContentType.MediaType);
            foreach (string shown in new[] { body, xls })
            {
                Assert.Contains("<td>系统管理员</td>", shown);
                // Only March's record may show, on the page and in the export alike, and it is
                // shown under the administrator's display name.
                Assert.Contains(year + " 08:03:00", shown);
                Assert.DoesNotContain(year + " 08:04:00", shown);
            }
        }
    }
}
