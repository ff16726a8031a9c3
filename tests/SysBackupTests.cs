/*
 * Runs the backup page end to end against the live Web database. A full backup is taken, a note is
 * changed afterwards, and a restore must bring the old note back. The backup file is then
 * downloaded through BackupDown and deleted. The Database collection turns off parallel runs,
 * because a restore resets whatever other tests wrote.
 */
using System.Linq;

namespace Web.Tests
{
    // A restore puts the whole database back: the tests of this collection run alone, after all the others.
    [CollectionDefinition("Database", DisableParallelization = true)]
    public class DatabaseCollection { }

    // App/Sys: back up, shrink, restore and delete backups of a configured database (Backup), download one (BackupDown).
    [Collection("Database")]
    public class SysBackupTests
    {
        const string Page = "App/Sys/Backup.aspx";

        /// <summary>
        /// The page reports each action in a div with class tip. If there is no such div, an empty
        /// string comes back, which fails any equality check.
        /// </summary>
        static string Tip(string body) => Regex.Match(body, "<div class=\"tip\">([^<]*)</div>").Groups[1].Value;

        /// <summary>
        /// The note page method takes its data as a JSON string inside JSON. The outer object is
        /// serialized so that the inner text is escaped properly.
        /// </summary>
        static Task<(HttpStatusCode, string)> SetNote(Site site, string note) =>
            site.Call("App/Kit/Note.aspx/setData", System.Text.Json.JsonSerializer.Serialize(new { json = "{\"note9\":\"" + note + "\"}" }));

        [Fact]
        public async Task ABackupIsRestoredDownloadedAndDeleted()
        {
            var (site, page) = await Open("Sys/Backup.aspx");
            string before = Unique("B"), after = Unique("A");
            await SetNote(site, before);

            // The source database is chosen by the value of the selected option whose text is Web.
            var (_, body) = await site.PostForm(Page, page, new Dictionary<string, string> {
                { "FormView1$DB", Regex.Match(page, "<option selected=\"selected\" value=\"([^\"]*)\">Web</option>").Groups[1].Value },
                { "FormView1$INIT", "INIT" }, { "FormView1$Run", "开始备份" } });
            Assert.Equal("源数据库 Web 完整备份成功！", Tip(body));
            // The newest backup of Web (names carry a yyMMddHHmm stamp) is the one just made.
            string file = Regex.Matches(body, "<option value=\"(Web\\d{10}Full\\.bak)\">").Select(m => m.Groups[1].Value).Max(StringComparer.Ordinal);

            await SetNote(site, after);
            // The second note is checked as saved, so a restore that did nothing could not pass
            // the check on the earlier note.
            Assert.Contains(after, (await site.Call("App/Kit/Note.aspx/getData", "{}")).d);

            (_, body) = await site.PostForm(Page, body, new Dictionary<string, string> { { "__EVENTTARGET", "Menu1" }, { "__EVENTARGUMENT", "1" } });
            (_, body) = await site.PostForm(Page, body, new Dictionary<string, string> { { "FormView2$OBJ2", file }, { "FormView2$Run2", "开始还原" } });
            Assert.Equal("目标数据库 Web 还原成功！", Tip(body));
            string notes = (await site.Call("App/Kit/Note.aspx/getData", "{}")).d;
            // The note from before the backup is back, which proves the restore replaced the data.
            Assert.Contains("\"note9\":\"" + before + "\"", notes);

            var down = await site.Get("App/Sys/BackupDown.ashx?obj=" + file);
            // The download names the backup file in its Content-Disposition header.
            Assert.Equal(file, down.res.Content.Headers.ContentDisposition.FileName);
            // A SQLite database file starts with the text "SQLite format 3", so the body is the
            // backup itself.
            Assert.StartsWith("SQLite format 3", down.body);
            // Never as a static file: not to the administrator, not to anyone.
            Assert.DoesNotContain("SQLite format", (await site.Get("App_Data_Backup/" + file)).body);
            Assert.DoesNotContain("SQLite format", (await new Site().Get("App_Data_Backup/" + file)).body);

            (_, body) = await site.PostForm(Page, body, new Dictionary<string, string> { { "FormView2$OBJ2", file }, { "__EVENTTARGET", "FormView2$DEL" } });
            // Deleting is raised through the DEL link's event target, with the file chosen in
            // OBJ2. Afterwards the file is gone from the option list.
            Assert.Equal("数据库文件 " + file + " 删除成功！", Tip(body));
            Assert.DoesNotContain("\"" + file + "\"", body);
        }

        [Fact]
        public async Task TheDatabaseIsShrunk()
        {
            var (site, page) = await Open("Sys/Backup.aspx");
            // Shrinking is raised by the ZIP link's event target alone.
            var (_, body) = await site.PostForm(Page, page, new Dictionary<string, string> { { "__EVENTTARGET", "FormView1$ZIP" } });
            Assert.Equal("源数据库 Web 压缩成功！", Tip(body));
            // After shrinking, the size label shows whole megabytes.
            Assert.Matches("<span id=\"FormView1_lblSize\">\\d+M</span>", body);
        }

        [Fact]
        public async Task BackupDownServesOnlyFilesOfTheBackupFolder()
        {
            var (site, _) = await Open("Sys/Backup.aspx");
            // A relative path that climbs out of the backup folder gets a server error, and no
            // configuration content comes back.
            var (res, body) = await site.Get("App/Sys/BackupDown.ashx?obj=../../web.config");
            Assert.Equal(HttpStatusCode.InternalServerError, res.StatusCode);
            Assert.DoesNotContain("connectionStrings", body);
            (res, body) = await site.Get("App/Sys/BackupDown.ashx");
            // With no obj at all, the handler answers an empty body.
            Assert.Equal("", body);
        }
    }
}
