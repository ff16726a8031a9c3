/*
 * Adds, shows and edits one Web_Base record in FormView1 over SqlDataSource1, with the mode taken
 * from the query string on first load. In insert mode, FormView1_DataBound reuses the user's
 * oldest draft row (one with a null Subject) and keeps its Id in hdfId. FormView1_ItemInserting
 * then saves into that row with an update instead of inserting a new one. FormView1_DataBound also
 * turns the record's attachment slots File0 to File9 into a JSON list for the client insertFile
 * function. The static page methods DelFile and InRuleManage let client script clear a slot and
 * check a kind's manage rule. After each save, a script shows an alert, refreshes the parent tabs
 * and reloads, and the response is ended.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

namespace Web.App.Web.Base.Adm
{
	public partial class Post : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {
                // Any mode other than "read" or "edit", including no mode at all, opens the form
                // in insert mode.
                string mod = Request.QueryString["mode"];
                switch (mod) { 
                    case "read":
                        FormView1.DefaultMode = FormViewMode.ReadOnly;
                        break;
                    case "edit":
                        FormView1.DefaultMode = FormViewMode.Edit;
                        break;
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        break;
                }
            }
        }
        [System.Web.Services.WebMethod]
        public static bool DelFile(string id,string fid) {
            int fileIndex, recordId;
            // fid must be a slot from 0 to 9 and id must be an integer, so both reach the SQL text
            // only as parsed numbers. Any other input returns false.
            if (!int.TryParse(fid, out fileIndex) || fileIndex < 0 || fileIndex > 9 || !int.TryParse(id, out recordId)) {
                return false;
            }
            string user = HttpContext.Current.User.Identity.Name;
            // Convert.ToString turns a null result into an empty string before the Replace below.
            string recordKind = Convert.ToString(Lib.GetField("Web_Base", "Kind", "Id = " + recordId));
            // The caller may clear a slot if Lib.IsAddresser says they sent the record, if they
            // hold the WebBaseAdmin or WebAdmin role, or if they pass Lib.InRule on the RuleManage
            // value of the record's kind.
            if (!Lib.IsAddresser("Web_Base", recordId, user) && !HttpContext.Current.User.IsInRole("WebBaseAdmin") && !HttpContext.Current.User.IsInRole("WebAdmin") && !Lib.InRule(Lib.GetField("Web_BaseKind", "RuleManage", "Code = '" + recordKind.Replace("'", "''") + "'"), user, 1)) {
                return false;
            }
            // For fid "3" this sets File3, File3Name and File3Type to NULL and File3Size to 0 on
            // the row with that Id; the method returns whatever Lib.SetField returns.
            return Lib.SetField("Web_Base", "File" + fileIndex + " = NULL, File" + fileIndex + "Name = NULL, File" + fileIndex + "Type = NULL, File" + fileIndex + "Size = 0", "Id = " + recordId);
        }
        [System.Web.Services.WebMethod]
        public static bool InRuleManage(string kind) {
            // A null kind is treated as an empty code. The result is Lib.InRule for the current
            // user against that kind's RuleManage value.
            return Lib.InRule(Lib.GetField("Web_BaseKind", "RuleManage", "Code = '" + (kind ?? "").Replace("'", "''") + "'"), HttpContext.Current.User.Identity.Name, 1);
        }
        protected void UpdateCancelButton_Click(object sender, EventArgs e) {
            // Setting DefaultMode back to ReadOnly returns the form to the display view when an
            // edit is cancelled.
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }
        /// <summary>
        /// A readonly box, unlike a disabled one, cannot be edited in the browser but still posts
        /// its value back.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e) {
            ((TextBox)sender).Attributes["readonly"] = "true";
        } 
        protected void hdfUser_Init(object sender, EventArgs e) { 
            ((HiddenField)sender).Value = User.Identity.Name; 
        }
        protected void hdfUserText_Init(object sender, EventArgs e) {
            // Reads the display name from the session "userData" dictionary; a missing entry or
            // "name" key throws.
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }
        protected void Addresser_Init(object sender, EventArgs e) {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        protected void AddresserText_Init(object sender, EventArgs e) {
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }
        protected void tbx_OrderNo_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = "999";
        }
        protected void cbx_Censor_Init(object sender, EventArgs e) {
            ((CheckBox)sender).Checked = true;
        }
        protected void tbx_Subject_Init(object sender, EventArgs e) {
            ((TextBox)sender).Focus();
        }
        protected void ddl_Kind_Init(object sender, EventArgs e) {
            // A kind in the query string preselects the category, and the onchange hook passes
            // each newly chosen kind to the client setCensor function.
            if (Request.QueryString["kind"] != null) {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
            ((DropDownList)sender).Attributes["onchange"] = "setCensor(this.value);";
        }
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e) {
            // A non-empty hdfId means FormView1_DataBound found a draft row for this user, so the
            // insert becomes an update of that row. With an empty hdfId the normal insert runs and
            // FormView1_ItemInserted follows.
            if (hdfId.Value != "") {
                int draftId;
                // An Id that does not parse, or a row this user did not send, cancels the save
                // with no message.
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("Web_Base", draftId, User.Identity.Name)) {
                    e.Cancel = true;
                    return;
                }
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Title"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Title")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = kind;
                SqlDataSource1.UpdateParameters["Team"].DefaultValue = ((DropDownList)FormView1.FindControl("ddl_Team")).SelectedValue;
                SqlDataSource1.UpdateParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_OrderNo")).Text;
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Url")).Text;
                SqlDataSource1.UpdateParameters["Source"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Source")).Text;
                SqlDataSource1.UpdateParameters["Author"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Author")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = User.Identity.Name;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((Dictionary<string, string>)Session["userData"])["name"].ToString();
                // original_Id targets the draft row. The other parameters copy the form fields,
                // except Addresser and AddresserText, which come from the login and the session.
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = draftId.ToString();
                SqlDataSource1.Update();
                // Cancelling stops FormView1 from inserting a new row after the draft has already
                // been updated.
                e.Cancel = true;
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_WebBase\");parent.tabpanel.refresh(\"tab_WebBaseList\");location.href='Post.aspx?kind=" + kind + "';</script>");
                // Ending the response sends the alert and a redirect back to Post.aspx with the
                // same kind instead of the rest of the page.
                Response.End();
            }
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e) {
            // On the plain insert path, this shows the success alert, refreshes the two list tabs
            // in the parent frame and reopens the form in insert mode for the same kind.
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_WebBase\");parent.tabpanel.refresh(\"tab_WebBaseList\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
            // Reloads the current URL, so the page comes back in whatever mode its query string
            // selects.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_WebBase\");parent.tabpanel.refresh(\"tab_WebBaseList\");location.href=location.href;</script>");
            Response.End();
        }
        protected void FormView1_DataBound(object sender, EventArgs e) {
            // In insert and edit modes, the censor box is checked and enabled only when the user
            // passes the manage rule of the selected kind; otherwise it is unchecked and disabled.
            if (FormView1.DefaultMode != FormViewMode.ReadOnly) {
                DropDownList ddl_Kind = (sender as FormView).FindControl("ddl_Kind") as DropDownList;
                CheckBox cbx_Censor = (sender as FormView).FindControl("cbx_Censor") as CheckBox;
                cbx_Censor.Checked = Lib.InRule(Lib.GetField("Web_BaseKind", "RuleManage", "Code = '"+ddl_Kind.SelectedValue.Replace("'", "''")+"'"), User.Identity.Name, 1);
                cbx_Censor.Enabled = cbx_Censor.Checked;
            }
            #region ====================================================
            string _clientScriptKind = "";
            StringBuilder filesJson = new StringBuilder();
            // A null data key means no record is bound, as in insert mode. The user's oldest row
            // with a null Subject is then taken as the draft, and its Id is kept in hdfId for
            // FormView1_ItemInserting.
            if (FormView1.DataKey.Value == null) {
                DataRow dr = Lib.GetFields("Web_Base", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '"+User.Identity.Name.Replace("'", "''")+"' ORDER BY Id");
                if (dr != null) {
                    hdfId.Value = dr["Id"].ToString();
                    for (int i = 0; i <= 9; i++) {
                        if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString())) {
                            // Each filled slot becomes one JSON object, separated from the
                            // previous one by a comma. For example, slot 2 gives
                            // {"id":"<Id>","fid":2,"fileName":"<encoded
                            // name>","fileSize":"<Lib.MaxUnit of the size>"}. DataRow column names
                            // match regardless of case, so "id" reads the Id column.
                            filesJson.Append((filesJson.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            } else {
                hdfId.Value = FormView1.DataKey.Value.ToString();
                DataRowView dr = (System.Data.DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++) {
                    if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString())) {
                        // Read-only mode also builds a script that writes a label into the Files
                        // element, once, before the attachment list.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly) {
                            if (string.IsNullOrEmpty(_clientScriptKind)) {
                                _clientScriptKind = "document.getElementById('Files').innerHTML =  ' 附件：';";
                            }
                            filesJson.Append((filesJson.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        } else {
                            filesJson.Append((filesJson.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            if (filesJson.Length > 0) {
                if (string.IsNullOrEmpty(_clientScriptKind)) {
                    // The last insertFile argument is true in insert and edit modes and false in
                    // read-only mode, where the label script comes first and is joined with a
                    // semicolon.
                    _clientScriptKind += "insertFile('Files','/Base/File.ashx',[" + filesJson + "], true);";
                } else {
                    _clientScriptKind += ";insertFile('Files','/Base/File.ashx',[" + filesJson + "], false);";
                }
                // When the record has no attachments, no script is registered.
                ClientScript.RegisterStartupScript(this.GetType(), "", _clientScriptKind, true);
            }
            #endregion
        }
	}
}
