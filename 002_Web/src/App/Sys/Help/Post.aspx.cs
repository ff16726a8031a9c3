/*
 * Adds, edits and reads help documents in system_Help through FormView1 and SqlDataSource1, in a
 * mode taken from the query string. Each row holds ten attachment slots, File0 to File9, with
 * name, type and size columns. DataBound hands the filled slots to the client function insertFile,
 * and the page method DelFile clears one slot. On insert, the user's oldest row with no Subject
 * serves as a draft: its Id goes into hdfId, and ItemInserting updates that row instead of adding
 * one. Only managers of a kind, as InRuleManage checks them, get the Censor box checked and
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace Web.App.Sys.Help
{
    public class Post : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfId;
        protected HiddenField hdfUser;
        protected HiddenField hdfUserText;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is set only on the first request; a postback keeps the mode the FormView is
            // in. A missing or unknown mode means insert.
            if (!IsPostBack)
            {
                string mode = Request.QueryString["mode"];
                switch (mode)
                {
                    case "read":
                        FormView1.DefaultMode = FormViewMode.ReadOnly;
                        break;
                    case "edit":
                        FormView1.DefaultMode = FormViewMode.Edit;
                        break;
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;//默认
                        break;
                }
            }
        }


        /// <summary>
        /// Called from page script to remove one attachment. A non-numeric id or fid returns false
        /// before any query runs.
        /// </summary>
        [WebMethod]
        public static bool DelFile(string id, string fid)
        {
            int fileId, fileNo;
            if (!int.TryParse(id, out fileId) || !int.TryParse(fid, out fileNo))
            {
                return false;
            }
            // The sender of the row, the System role or a manager of the row's kind may clear a
            // slot. The && chain looks up the kind only when the first two checks fail.
            if (!Lib.IsAddresser("system_Help", fileId, HttpContext.Current.User.Identity.Name) && !HttpContext.Current.User.IsInRole("System") && !InRuleManage(Convert.ToString(Lib.GetField("system_Help", "Kind", "Id = " + fileId)))) { return false; }
            // For id "12" and fid "3" this sets File3, File3Name and File3Type to NULL and
            // File3Size to 0 where Id = 12, and returns SetField's result.
            return global::Web.Lib.SetField("system_Help", "File" + fileNo + " = NULL, File" + fileNo + "Name = NULL, File" + fileNo + "Type = NULL, File" + fileNo + "Size = 0", "Id = " + fileId);
        }

        [WebMethod]
        public static bool InRuleManage(string kind)
        {
            // Reads RuleManage of the kind from system_HelpKind and tests the login against it
            // with mode 1. A null kind becomes '', and quotes are doubled, so a'b is matched as
            // 'a''b'.
            return global::Web.Lib.InRule(global::Web.Lib.GetField("system_HelpKind", "RuleManage", "Code = '" + (kind ?? "").Replace("'", "''") + "'"), HttpContext.Current.User.Identity.Name, 1);
        }

        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            // Cancelling an edit goes back to read-only mode.
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes.Add("readonly", "true");
        }
        protected void hdfUser_Init(object sender, EventArgs e)
        {
            (sender as HiddenField).Value = User.Identity.Name;
        }

        protected void hdfUserText_Init(object sender, EventArgs e)
        {
            // Session must hold userData with a "name" key; otherwise the cast or the lookup
            // throws.
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            (sender as HiddenField).Value = userData["name"].ToString();
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            (sender as HiddenField).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            (sender as HiddenField).Value = userData["name"].ToString();
        }

        /// <summary>
        /// New documents start with order number 999.
        /// </summary>
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Text = "999";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            (sender as CheckBox).Checked = true;
        }

        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Focus();
        }

        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            // A kind in the query string preselects the list, as after a save. The onchange
            // handler calls the page's setCensor with the chosen code.
            if (Request.QueryString["kind"] != null)
            {
                (sender as DropDownList).SelectedValue = Request.QueryString["kind"].ToString();
            }
            (sender as DropDownList).Attributes["onchange"] = "setCensor(this.value);";
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // An empty hdfId means no draft was found, so the normal insert runs and ItemInserted
            // reports it.
            if (hdfId.Value != "")
            {
                int draftId;
                // A non-numeric Id, or a draft whose sender is not this user, cancels the insert
                // with no message.
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("system_Help", draftId, User.Identity.Name)) { e.Cancel = true; return; }
                string Kind = (FormView1.FindControl("ddl_Kind") as DropDownList).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = (FormView1.FindControl("tbx_Subject") as TextBox).Text;
                SqlDataSource1.UpdateParameters["Title"].DefaultValue = (FormView1.FindControl("tbx_Title") as TextBox).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = Kind;
                SqlDataSource1.UpdateParameters["Team"].DefaultValue = (FormView1.FindControl("ddl_Team") as DropDownList).SelectedValue;
                SqlDataSource1.UpdateParameters["OrderNo"].DefaultValue = (FormView1.FindControl("tbx_OrderNo") as TextBox).Text;
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = (FormView1.FindControl("cbx_Censor") as CheckBox).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = (FormView1.FindControl("tbxBody") as TextBox).Text;
                SqlDataSource1.UpdateParameters["Url"].DefaultValue = (FormView1.FindControl("tbx_Url") as TextBox).Text;
                SqlDataSource1.UpdateParameters["Source"].DefaultValue = (FormView1.FindControl("tbx_Source") as TextBox).Text;
                SqlDataSource1.UpdateParameters["Author"].DefaultValue = (FormView1.FindControl("tbx_Author") as TextBox).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = User.Identity.Name;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((Dictionary<string, string>)Session["userData"])["name"].ToString();
                // original_Id points the update at the draft row, so the document takes over its
                // uploaded slots.
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = draftId.ToString();
                SqlDataSource1.Update();
                // The row is already written by Update, so the insert is cancelled to avoid a
                // second row.
                e.Cancel = true;
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_SysHelp\");location.href='Post.aspx?kind=" + Kind + "';</script>");
                // Response.End stops the page after the script, which alerts, refreshes the
                // tab_SysHelp tab in the parent and reloads Post.aspx for the same kind.
                Response.End();
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // The normal insert path sends the same script as the draft path, so both reload the
            // page for the chosen kind.
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_SysHelp\");location.href='Post.aspx?kind=" + (FormView1.FindControl("ddl_Kind") as DropDownList).SelectedValue + "';</script>");
            Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an update, the script reloads the same address and so shows the saved
            // document.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_SysHelp\");location.href=location.href;</script>");
            Response.End();
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // In insert and edit mode the Censor box is checked only for a manager of the selected
            // kind and disabled otherwise. This overrides the true set in cbx_Censor_Init.
            if (FormView1.DefaultMode != FormViewMode.ReadOnly)
            {
                DropDownList ddl_Kind = (sender as FormView).FindControl("ddl_Kind") as DropDownList;
                CheckBox cbx_Censor = (sender as FormView).FindControl("cbx_Censor") as CheckBox;
                cbx_Censor.Checked = global::Web.Lib.InRule(global::Web.Lib.GetField("system_HelpKind", "RuleManage", "Code = '" + (ddl_Kind.SelectedValue ?? "").Replace("'", "''") + "'"), this.User.Identity.Name, 1);
                cbx_Censor.Enabled = cbx_Censor.Checked;//管理权限才能改
            }

            string otherFile = "";//其他文件执行脚本
            StringBuilder sb = new StringBuilder();
            // A null DataKey means no record is bound, as in insert mode, so the user's draft row
            // is looked up instead.
            if (FormView1.DataKey.Value == null)
            {
                // ORDER BY Id with TOP 1 picks the user's oldest draft, that is, a row with no
                // Subject. Quotes in the login are doubled.
                System.Data.DataRow dr = global::Web.Lib.GetFields("system_Help", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + (User.Identity.Name ?? "").Replace("'", "''") + "' ORDER BY Id");
                if (dr != null)
                {
                    // Keeping the draft Id lets ItemInserting turn the insert into an update of
                    // this row.
                    hdfId.Value = dr["Id"].ToString();
                    for (int i = 0; i <= 9; i++)
                    {
                        // Each filled slot adds an object such as
                        // {"id":"12","fid":3,"fileName":"a.doc","fileSize":...}. A comma goes
                        // before every object but the first, and the name is escaped for a
                        // JavaScript string.
                        if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                    }
                }
            }
            else
            {
                hdfId.Value = FormView1.DataKey.Value.ToString();
                System.Data.DataRowView drv = (System.Data.DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(drv["File" + i + "Name"].ToString()))
                    {
                        // Both modes add the same object. Read-only mode also sets the Files
                        // element to the label once, at the first file.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly)
                        {
                            if (string.IsNullOrEmpty(otherFile))
                            {
                                otherFile = "document.getElementById('Files').innerHTML =  ' 附件：';";//有浏览状态附件执行脚本
                            }
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + drv["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])) + "\"}");
                        }
                        else
                        {
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + drv["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            // No script is registered when no slot is filled. Without the label the last argument
            // is true (insert or edit); with it, false (read-only).
            if (sb.Length > 0)
            {
                if (string.IsNullOrEmpty(otherFile))
                {
                    otherFile += "insertFile('Files','/Help/File.ashx',[" + sb + "], true);";
                }
                else
                {
                    otherFile += ";insertFile('Files','/Help/File.ashx',[" + sb + "], false);";
                }
                // The empty key registers a single startup script, and true makes ASP.NET wrap it
                // in script tags.
                ClientScript.RegisterStartupScript(this.GetType(), "", otherFile, true);
            }
        }
    }
}
