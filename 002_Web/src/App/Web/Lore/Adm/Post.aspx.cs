/*
 * Adds, views or edits a single Web_Lore record through FormView1, with the mode taken from the
 * query string on the first request. On DataBound, the censor box is set from the kind's
 * RuleManage rule. Attachment details are gathered either from the user's pending draft row
 * (Subject null) or from the bound record, and are then sent to the client as an insertFile call.
 * If hdfId holds a draft id, ItemInserting turns the insert into an update of that draft. Two page
 * methods let the client clear an attachment slot (DelFile) and test the manage rule for a kind
 * (InRuleManage).
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using System.Text;

namespace Web.App.Web.Lore.Adm {
    public class Post : System.Web.UI.Page {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfId;
        protected HiddenField hdfUser;
        protected HiddenField hdfUserText;
        protected FormView FormView1;

        /// <summary>
        /// Doubles single quotes for use inside a quoted SQL literal; null stays null.
        /// </summary>
        private static string SqlText(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {
                string sMode = Request.QueryString["mode"];
                // Any mode other than "read" or "edit", including a missing parameter, opens the
                // form in Insert mode.
                switch (sMode) {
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
        public static bool DelFile(string id, string fid) {
            long nId;
            int nFid;
            // Returns false unless id parses as a long and fid parses as an int. Because fid is an
            // int, only digits reach the column name built further down.
            if (!long.TryParse(id, out nId) || !int.TryParse(fid, out nFid)) return false;
            string user = HttpContext.Current.User.Identity.Name;
            if (string.IsNullOrEmpty(user)) return false;
            // Returns false for anonymous callers. A signed-in caller is allowed if they are the
            // record's addresser, hold either admin role, or pass the manage rule of the record's
            // kind. Short-circuiting means the kind lookup runs only when all earlier checks fail.
            if (!Lib.IsAddresser("Web_Lore", nId, user) && !HttpContext.Current.User.IsInRole("WebLoreAdmin") && !HttpContext.Current.User.IsInRole("WebAdmin") && !InRuleManage(Convert.ToString(Lib.GetField("Web_Lore", "Kind", "Id = " + nId)))) return false;
            // Clears one attachment slot; for example, fid 3 sets File3, File3Name and File3Type
            // to NULL and File3Size to 0 on that Id. The result of Lib.SetField is returned.
            return Lib.SetField("Web_Lore", "File" + nFid + " = NULL, File" + nFid + "Name = NULL, File" + nFid + "Type = NULL, File" + nFid + "Size = 0", "Id = " + nId);
        }


        [System.Web.Services.WebMethod]
        public static bool InRuleManage(string kind) {
            // Reads RuleManage for the kind whose Code matches, then passes it to Lib.InRule with
            // the current user name and 1. DelFile calls it, and as a page method it can also be
            // called from the client.
            return Lib.InRule(Lib.GetField("Web_LoreKind", "RuleManage", "Code = '" + SqlText(kind) + "'"), System.Web.HttpContext.Current.User.Identity.Name, 1);
        }


        protected void UpdateCancelButton_Click(object sender, EventArgs e) {
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }
        /// <summary>
        /// Sets readonly only as an HTML attribute, so the browser blocks typing while the server
        /// still reads whatever value is posted.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e) {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }


        protected void hdfUser_Init(object sender, EventArgs e) {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        protected void hdfUserText_Init(object sender, EventArgs e) {
            Dictionary<string, string> q = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = q["name"].ToString();
        }


        protected void Addresser_Init(object sender, EventArgs e) {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        protected void AddresserText_Init(object sender, EventArgs e) {
            Dictionary<string, string> q = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = q["name"].ToString();
        }
        /// <summary>
        /// Default order number for a new record.
        /// </summary>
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
            // Preselects the kind given in the query string; the onchange handler calls the client
            // function setCensor with the new value.
            if (Request.QueryString["kind"] != null) ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            ((DropDownList)sender).Attributes["onchange"] = "setCensor(this.value);";
        }


        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e) {
            // A non-empty hdfId means DataBound found a draft row or bound record. The insert goes
            // ahead as an update only when the id parses and the current user is its addresser;
            // otherwise it is cancelled.
            if (hdfId.Value != "") {
                int draftId;
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("Web_Lore", draftId, User.Identity.Name)) { e.Cancel = true; return; }
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                // Copies every form field into the update parameters, because this path runs the
                // data source's update command rather than the FormView's insert.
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
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = draftId.ToString();
                SqlDataSource1.Update();
                // Cancelling stops the FormView from also inserting a new row after the draft has
                // been updated. Response.End then stops the page, so ItemInserted never runs on
                // this path.
                e.Cancel = true;
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_WebLore\");parent.tabpanel.refresh(\"tab_WebLoreList\");location.href='Post.aspx?kind=" + kind + "';</script>");
                Response.End();
            }
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e) {
            // Reached only when no draft id was set. The client script refreshes two tabs and
            // reloads the page with the chosen kind, ready for the next entry.
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_WebLore\");parent.tabpanel.refresh(\"tab_WebLoreList\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
            // After an update, the client refreshes two tabs and reloads the same URL.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_WebLore\");parent.tabpanel.refresh(\"tab_WebLoreList\");location.href=location.href;</script>");
            Response.End();
        }
        protected void FormView1_DataBound(object sender, EventArgs e) {
            // Outside read-only mode, the censor box ends up checked and enabled only when the
            // user passes the kind's manage rule; otherwise it is unchecked and disabled. This
            // runs after the Init handler's default of checked.
            if (FormView1.DefaultMode != FormViewMode.ReadOnly) {
                DropDownList ddl_Kind = ((FormView)sender).FindControl("ddl_Kind") as DropDownList;
                CheckBox cbx_Censor = ((FormView)sender).FindControl("cbx_Censor") as CheckBox;
                cbx_Censor.Checked = Lib.InRule(Lib.GetField("Web_LoreKind", "RuleManage", "Code = '" + SqlText(ddl_Kind.SelectedValue) + "'"), User.Identity.Name, 1);
                cbx_Censor.Enabled = cbx_Censor.Checked;
            }

            string insertFiles = "";
            StringBuilder JSON_Array = new StringBuilder();
            //服务器端脚本控制文件上传控件增/改时状态显示
            if (FormView1.DataKey.Value == null) {
                DataRow row = Lib.GetFields("Web_Lore", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + SqlText(User.Identity.Name) + "' ORDER BY Id");
                if (row != null) {
                    hdfId.Value = row["Id"].ToString();
                    // Checks slots 0 to 9 and turns each one with a non-empty name into a JSON
                    // object. The name is JavaScript-string-encoded, the size is formatted by
                    // Lib.MaxUnit, and commas go only between entries.
                    for (int fid = 0; fid <= 9; fid++)
                        if (!string.IsNullOrEmpty(row["File" + fid + "Name"].ToString())) JSON_Array.Append((JSON_Array.Length == 0 ? "" : ",") + "{\"id\":\"" + row["id"] + "\",\"fid\":" + fid + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(row["File" + fid + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(row["File" + fid + "Size"])) + "\"}");
                }
            } else {
                // For a bound record, hdfId takes its key, so an insert posted from this form also
                // takes the update path.
                hdfId.Value = FormView1.DataKey.Value.ToString();
                DataRowView row = (DataRowView)FormView1.DataItem;
                for (int fid = 0; fid <= 9; fid++)
                    if (!string.IsNullOrEmpty(row["File" + fid + "Name"].ToString())) {
                        // In read-only mode, a label is also written into the Files element before
                        // the list; both branches append the same JSON entry.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly) {
                            if (string.IsNullOrEmpty(insertFiles)) insertFiles = "document.getElementById('Files').innerHTML =  ' 附件：';";
                            JSON_Array.Append((JSON_Array.Length == 0 ? "" : ",") + "{\"id\":\"" + row["id"] + "\",\"fid\":" + fid + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(row["File" + fid + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(row["File" + fid + "Size"])) + "\"}");
                        }
                        else      
                            JSON_Array.Append((JSON_Array.Length == 0 ? "" : ",") + "{\"id\":\"" + row["id"] + "\",\"fid\":" + fid + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(row["File" + fid + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(row["File" + fid + "Size"])) + "\"}");
                    }
            }
            if (JSON_Array.Length > 0) {
                // The last argument to insertFile is true when no label was written and false in
                // read-only mode, where the call is appended after the label script.
                if (string.IsNullOrEmpty(insertFiles))
                    insertFiles += "insertFile('Files','/Lore/File.ashx',[" + JSON_Array + "], true);";
                else
                    insertFiles += ";insertFile('Files','/Lore/File.ashx',[" + JSON_Array + "], false);";
                // Registers the script only when at least one attachment exists.
                Page.ClientScript.RegisterStartupScript(this.GetType(), "", insertFiles, true);
            }
        }
    }
}
