/*
 * Tests the personal address book through its WebForms pages and the JSON page methods of
 * Address.aspx, and also the two picker pages that hand chosen contacts back to the page that
 * opened them. SetData adds a contact through setData and reads the new id from the answer, so
 * most tests seed their data without using the form. What the signed-in administrator may read,
 * edit or pick depends on the contact's ruleWrite and ruleRead user lists, and the tests vary
 * these between admin and someone. Each contact gets a Unique name, so every keyword search finds
 * only that test's contact.
 */
using System.Text.Json;

namespace Web.Tests
{
    // My address book (App/Kit/Address.aspx, AddressPost.aspx) and its pickers (~/App/com/SelectContact.aspx, SelectEmail.aspx).
    public class KitAddressTests
    {
        // Adds a contact through the mobile client's page method; returns its id.
        static async Task<string> SetData(Site site, object contact)
        {
            // setData takes a field named json that holds the contact as a JSON string, so the
            // contact is serialized twice, for example {"json":"{\"id\":\"\",\"trueName\":…}"}; an
            // empty id adds a new contact.
            var (_, d) = await site.Call("App/Kit/Address.aspx/setData", JsonSerializer.Serialize(new { json = JsonSerializer.Serialize(contact) }));
            // The new id is read from the answer's data field; it is the empty string when the
            // answer carries no data, for example after an error.
            return Regex.Match(d, "\"data\":\"(\\d+)\"").Groups[1].Value;
        }

        [Fact]
        public async Task AContactAddedThroughTheFormIsFoundByKeywordAndBulkDeleted()
        {
            var site = await Admin();
            string name = Unique("联系人");
            var form = await site.Get("App/Kit/AddressPost.aspx");
            // Both rule fields name admin, so the signed-in administrator may both read and edit
            // the new contact.
            var added = await site.PostForm("App/Kit/AddressPost.aspx", form.body, new Dictionary<string, string> {
                { "FormView1$tbxTrueName", name }, { "FormView1$tbxCompanyName", "某单位" }, { "FormView1$ddlKind", "0001" },
                { "FormView1$hdfRuleWrite", "admin" }, { "FormView1$hdfRuleRead", "admin" }, { "FormView1$InsertButton", "添加" } });
            Assert.Contains("当前联系人资料添加成功！", added.body);
            // After saving, the form shows the stored company again as a field value.
            Assert.Contains("value=\"某单位\"", added.body);

            var list = await site.Get("App/Kit/Address.aspx");
            // Because the name is unique, the keyword search lists exactly one contact.
            var found = await site.PostForm("App/Kit/Address.aspx", list.body, new Dictionary<string, string> { { "tbx_Keyword", name }, { "btnSearch", "搜索" } });
            Assert.Contains("当前有1个联系人", found.body);
            Assert.Contains(">" + name + "</a>", found.body);

            // The keyword is posted again so the grid keeps its filter and row ctl02 is still the
            // found contact when lbtDeleteAll is raised.
            string delete = PagerControl(found.body, "lbtDeleteAll");
            var gone = await site.PostForm("App/Kit/Address.aspx", found.body, new Dictionary<string, string> {
                { "tbx_Keyword", name }, { "GridView1$ctl02$cbxCheck", "on" }, { "__EVENTTARGET", delete } });
            Assert.Contains("当前有0个联系人", gone.body);
            // The search page method no longer returns the deleted name.
            Assert.DoesNotContain(name, (await site.Call("App/Kit/Address.aspx/search", JsonSerializer.Serialize(new { search = name }))).d);
        }

        [Fact]
        public async Task MyContactIsEditedInTheForm()
        {
            var site = await Admin();
            // ruleWrite admin makes the form open in edit mode, which the UpdateButton check below
            // confirms.
            string id = await SetData(site, new { id = "", trueName = Unique("旧名"), kind = "0001", ruleWrite = "admin" });
            string name = Unique("新名");
            var form = await site.Get("App/Kit/AddressPost.aspx?id=" + id);
            Assert.Contains("name=\"FormView1$UpdateButton\"", form.body);
            var saved = await site.PostForm("App/Kit/AddressPost.aspx?id=" + id, form.body, new Dictionary<string, string> {
                { "FormView1$tbxTrueName", name }, { "FormView1$ddlKind", "0001" }, { "FormView1$hdfRuleWrite", "admin" }, { "FormView1$UpdateButton", "保存" } });
            Assert.Contains("当前联系人资料修改成功！", saved.body);
            // getData returns the saved name in trueName, showing that the form edit reached the
            // stored contact.
            Assert.Contains("\"trueName\":\"" + name + "\"", (await site.Call("App/Kit/Address.aspx/getData", JsonSerializer.Serialize(new { id }))).d);
        }

        [Fact]
        public async Task TheMobileClientReadsAContactItMayReadButTheFormOnlyShowsItWhenOthersWrite()
        {
            var site = await Admin();
            string name = Unique("他人");
            // Another user writes and admin only reads, so the contact is readable but not
            // editable by the administrator.
            string id = await SetData(site, new { id = "", trueName = name, kind = "0001", ruleWrite = "someone", ruleRead = "admin" });
            Assert.NotEqual("", id);
            var (_, found) = await site.Call("App/Kit/Address.aspx/search", JsonSerializer.Serialize(new { search = name }));
            Assert.Contains("\"id\":\"" + id + "\",\"trueName\":\"" + name + "\"", found);
            // For a contact the user may only read, getData answers an empty write field.
            Assert.Contains("\"write\":\"\"", (await site.Call("App/Kit/Address.aspx/getData", JsonSerializer.Serialize(new { id }))).d);

            var view = await site.Get("App/Kit/AddressPost.aspx?id=" + id);
            Assert.Contains("姓名：" + name, view.body);
            // The form shows the contact as plain text, with no editable name box.
            Assert.DoesNotContain("FormView1$tbxTrueName", view.body);

            // When the JSON names a column the contact has no field for, setData answers the error
            // message instead of an id.
            var (_, bad) = await site.Call("App/Kit/Address.aspx/setData", JsonSerializer.Serialize(new { json = "{\"id\":\"\",\"noSuchColumn\":\"x\"}" }));
            Assert.Contains("\"error\":\"数据保存失败！\"", bad);
        }

        [Fact]
        public async Task AContactOthersKeepIsNotReadOverwrittenOrPicked()
        {
            var site = await Admin();
            string name = Unique("私人");
            // Both rules name someone else, so the administrator may neither read nor write this
            // contact.
            string id = await SetData(site, new { id = "", trueName = name, kind = "0001", ruleWrite = "someone", ruleRead = "someone" });
            Assert.NotEqual("", id);
            Assert.DoesNotContain(name, (await site.Call("App/Kit/Address.aspx/getData", JsonSerializer.Serialize(new { id }))).d);
            // Saving a memo onto the existing id is refused with the same error that a bad save
            // gets.
            Assert.Contains("\"error\":\"数据保存失败！\"", (await site.Call("App/Kit/Address.aspx/setData", JsonSerializer.Serialize(new { json = JsonSerializer.Serialize(new { id, memo = "x" }) }))).d);
            // Neither the picker's kind list nor its search returns the hidden contact.
            Assert.DoesNotContain(name, (await site.Call("App/com/SelectContact.aspx/getList", "{\"kind\":\"0001\"}")).d);
            Assert.DoesNotContain(name, (await site.Call("App/com/SelectContact.aspx/search", JsonSerializer.Serialize(new { search = name }))).d);
            // The form treats a contact the user may not read as one that does not exist.
            Assert.Contains("联系人不存在。", (await site.Get("App/Kit/AddressPost.aspx?id=" + id)).body);
        }

        [Fact]
        public async Task SelectContactAnswersTheTickedContact()
        {
            var site = await Admin();
            string name = Unique("选择");
            string id = await SetData(site, new { id = "", trueName = name, kind = "0001", ruleWrite = "admin" });
            // frm names the opener's field; the picker answers with a call to parent.parent.popup
            // that carries frm, the ids and the names.
            var picker = await site.Get("App/com/SelectContact.aspx?frm=f");
            var found = await site.PostForm("App/com/SelectContact.aspx?frm=f", picker.body, new Dictionary<string, string> { { "tbx_Keyword", name }, { "btnSearch", "搜索" } });
            // After the search, the contact is the first child of the first tree node, whose
            // checkbox is named TreeView1_cs_0_0.
            Assert.Contains("name=\"TreeView1_cs_0_0\"", found.body);
            var done = await site.PostForm("App/com/SelectContact.aspx?frm=f", found.body, new Dictionary<string, string> {
                { "tbx_Keyword", name }, { "TreeView1_cs_0_0", "on" }, { "btnSave", "确定" } });
            Assert.Contains("parent.parent.popup(new Array('f','" + id + "','" + name + "'))", done.body);
        }

        [Fact]
        public async Task SelectEmailAnswersTypedAndTickedAddresses()
        {
            var site = await Admin();
            string name = Unique("邮件");
            string mail = Unique("m") + "@example.com";
            await SetData(site, new { id = "", trueName = name, kind = "0001", ruleWrite = "admin", privateEmail = mail });
            var picker = await site.Get("App/com/SelectEmail.aspx?frm=f");
            var found = await site.PostForm("App/com/SelectEmail.aspx?frm=f", picker.body, new Dictionary<string, string> { { "tbx_Keyword", mail }, { "btnSearch", "搜索" } });
            var done = await site.PostForm("App/com/SelectEmail.aspx?frm=f", found.body, new Dictionary<string, string> {
                { "tbx_Keyword", mail }, { "TreeView1_cs_0_0", "on" }, { "tbx_Email", "typed@example.com" }, { "btnSave", "确定" } });
            // The typed address comes first and the ticked contact's address second, joined with
            // semicolons; in the names list the typed address stands in its own place.
            Assert.Contains("parent.parent.popup(new Array('f','typed@example.com;" + mail + "','typed@example.com;" + name + "'))", done.body);
        }
    }
}
