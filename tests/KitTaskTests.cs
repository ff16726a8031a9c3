/*
 * Exercises the task page through its WebForms grid, calendar and shared views, and through its
 * page methods setData, setStatus, getList and getData. SetData wraps a task object as a JSON
 * string in the json argument, asserts an empty error and returns the new numeric id. Each task is
 * named with Unique so that keyword searches find exactly that task.
 */
using System.Text.Json;

namespace Web.Tests
{
    // My tasks (~/App/Kit/Task.aspx): footer insert, status change, month calendar, tasks shared with me, page methods.
    public class KitTaskTests
    {
        const string Page = "App/Kit/Task.aspx";

        // Inserts a task through setData; returns its id.
        static async Task<string> SetData(Site site, object task)
        {
            // The task is serialized once, and that string is serialized again as the json
            // property, because the method takes a JSON string.
            var (_, d) = await site.Call(Page + "/setData", JsonSerializer.Serialize(new { json = JsonSerializer.Serialize(task) }));
            Assert.Contains("\"error\":\"\"", d);
            // Yields an empty string when the reply carries no numeric id.
            return Regex.Match(d, "\"data\":\"(\\d+)\"").Groups[1].Value;
        }

        [Fact]
        public async Task AFooterRowInsertsATaskAndItsRowChangesItsStatus()
        {
            var site = await Admin();
            string name = Unique("任务");
            var page = await site.Get(Page);
            // Control prefix of the grid's insert row, found from its btnSave.
            string row = Row(page.body, "btnSave");
            var saved = await site.PostForm(Page, page.body, new Dictionary<string, string> {
                { row + "$tbxName", name }, { row + "$ddlCycle", "0" }, { row + "$ddlOrderId", "未开始" }, { row + "$btnSave", "添加" } });
            Assert.Contains("·任务“" + name + "”添加成功！", saved.body);

            var found = await site.PostForm(Page, saved.body, new Dictionary<string, string> { { "tbxKeyword", name }, { "btnSearch", "查询" } });
            Assert.Contains("当前有1项任务", found.body);
            // The status dropdown posts back on change, so its name goes in __EVENTTARGET together
            // with the new value.
            string ddl = Regex.Match(found.body, "name=\"(GridView1\\$ctl\\d+\\$ddlOrderId)\" onchange").Groups[1].Value;
            var changed = await site.PostForm(Page, found.body, new Dictionary<string, string> { { "__EVENTTARGET", ddl }, { ddl, "进行中" } });
            Assert.Contains("<option selected=\"selected\" value=\"进行中\">", changed.body);

            // The wide date range leaves status and name as the only filters. The insert posted no
            // end date, yet the reply shows today's date with days 0.
            var (_, d) = await site.Call(Page + "/getList", JsonSerializer.Serialize(new { date1 = "2000-01-01", date2 = "2100-12-31", status = "进行中", search = name }));
            Assert.Matches("\"name\":\"" + name + "\",\"endDate\":\"" + DateTime.Today.ToString("yyyy-MM-dd") + "\",\"days\":\"0\"", d);
        }

        [Fact]
        public async Task ATaskDueThisMonthIsShownInTheMonthCalendar()
        {
            var site = await Admin();
            string name = Unique("日历");
            await SetData(site, new { id = "", name, cycle = "0", endDate = DateTime.Today.ToString("yyyy-MM-dd"), orderId = "未开始" });
            var page = await site.Get(Page);
            // Menu1 with argument 1 switches to the month calendar; argument 2 switches to the
            // shared view.
            var calendar = await site.PostForm(Page, page.body, new Dictionary<string, string> { { "__EVENTTARGET", "Menu1" }, { "__EVENTARGUMENT", "1" } });
            Assert.Contains("id=\"Calendar1\"", calendar.body);
            // The day's cell shows the day number, then the task in a title attribute.
            Assert.Matches(">" + DateTime.Today.Day + "<br/><br/>.*title=\"" + name + "\"", calendar.body);
        }

        [Fact]
        public async Task ATaskWhoseReadersIncludeMeIsListedAsSharedWithMe()
        {
            var site = await Admin();
            string name = Unique("共享");
            // ruleRead set to admin makes the signed-in administrator a reader of the task.
            await SetData(site, new { id = "", name, cycle = "0", endDate = DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"), orderId = "等他人", ruleRead = "admin" });
            var page = await site.Get(Page);
            var view2 = await site.PostForm(Page, page.body, new Dictionary<string, string> { { "__EVENTTARGET", "Menu1" }, { "__EVENTARGUMENT", "2" } });
            // The shared view has its own keyword box and search button.
            var found = await site.PostForm(Page, view2.body, new Dictionary<string, string> { { "tbxKeyword2", name }, { "btnSearch0", "查询" } });
            Assert.Contains("当前有1项任务", found.body);
            Assert.Contains("<td>" + name + "</td>", found.body);
        }

        [Fact]
        public async Task CompletingAMonthlyTaskRollsItOneCycleForward()
        {
            var site = await Admin();
            // Monthly cycle with begin 2030-01-20 and end 2030-02-20. Marked done, both dates move
            // one month, to 2030-02-20 and 2030-03-20, and the status stays 已完成.
            string id = await SetData(site, new { id = "", name = Unique("每月"), cycle = "1", beginDate = "2030-01-20", endDate = "2030-02-20", orderId = "进行中" });
            var (_, d) = await site.Call(Page + "/setStatus", JsonSerializer.Serialize(new { json = JsonSerializer.Serialize(new { id, orderId = "已完成" }) }));
            Assert.Contains("\"data\":\"数据保存成功！\"", d);
            var (_, data) = await site.Call(Page + "/getData", JsonSerializer.Serialize(new { id }));
            Assert.Contains("\"beginDate\":\"2030-02-20\",\"cycle\":\"1\",\"endDate\":\"2030-03-20\",\"orderId\":\"已完成\"", data);
        }

        [Fact]
        public async Task SavingAFieldTheTaskDoesNotHaveIsRefused()
        {
            var site = await Admin();
            // An unknown field, nosuch, makes the save fail with empty data.
            var (_, d) = await site.Call(Page + "/setData", JsonSerializer.Serialize(new { json = JsonSerializer.Serialize(new { id = "", name = "坏字段", nosuch = "1" }) }));
            Assert.Equal("{\"data\":\"\",\"error\":\"数据保存失败！\"}", d);
        }
    }
}
