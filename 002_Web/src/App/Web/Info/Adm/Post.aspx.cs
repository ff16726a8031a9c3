/*
 * Adds, edits and reads web information records in Web_Info through FormView1 and SqlDataSource1,
 * in a mode chosen by the query string. Each row keeps ten attachment slots, File0 to File9.
 * DataBound lists the filled slots for the client function insertFile, and the page method DelFile
 * empties one. On insert, the user's oldest row with no Subject is treated as a draft: hdfId
 * carries its Id, and ItemInserting updates it rather than adding a row. The Censor box is checked
 * and enabled only for managers of the chosen kind in Web_InfoKind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using System.IO;

namespace Web.App.Web.Info.Adm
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
            // The mode is applied on the first request only; postbacks keep the FormView's current
            // mode. Any other or missing value gives insert mode.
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
                        FormView1.DefaultMode = FormViewMode.Insert;
                        break;
                }
            }
        }

        [System.Web.Services.WebMethod]
        public static bool DelFile(string id, string fid)
        {
            // The record Id is parsed as long, the slot number as int. Either failing returns
            // false with no query.
            int fileIndex;
            long recordId;
            if (!int.TryParse(fid, out fileIndex) || !long.TryParse(id, out recordId))
                return false;
            string user = HttpContext.Current.User.Identity.Name;
            // The row's sender passes at once. An empty login or another user falls through to the
            // role and manager checks.
            if (string.IsNullOrEmpty(user) || !Lib.IsAddresser("Web_Info", recordId, user))
            {
                string kind = Convert.ToString(Lib.GetField("Web_Info", "Kind", "Id = " + recordId));
                // The WebInfoAdmin or WebAdmin role, or the manager rule of the record's kind
                // tested with mode 1, allows the change. All others get false.
                if (!HttpContext.Current.User.IsInRole("WebInfoAdmin") && !HttpContext.Current.User.IsInRole("WebAdmin") && !Lib.InRule(Lib.GetField("Web_InfoKind", "RuleManage", "Code = '" + kind.Replace("'", "''") + "'"), user, 1))
                    return false;
            }
            // For id "7" and fid "0" this nulls File0, File0Name and File0Type and sets File0Size
            // to 0 where Id = 7, returning SetField's result.
            return Lib.SetField("Web_Info", "File" + fileIndex + " = NULL, File" + fileIndex + "Name = NULL, File" + fileIndex + "Type = NULL, File" + fileIndex + "Size = 0", "Id = " + recordId);
        }

        // 判断审核权限
        [System.Web.Services.WebMethod]
        public static Boolean InRuleManage(string kind)
        {
            // A null kind is read as ''. Doubled quotes keep a code such as a'b inside the SQL
            // string literal.
            return Lib.InRule(Lib.GetField("Web_InfoKind", "RuleManage", "Code = '" + (kind ?? "").Replace("'", "''") + "'"), HttpContext.Current.User.Identity.Name, 1);
        }

        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            // Cancel leaves edit mode for read-only.
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void hdfUser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void hdfUserText_Init(object sender, EventArgs e)
        {
            // userData in Session must be a string dictionary with a "name" key, or this throws.
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }

        /// <summary>
        /// A new record starts with order number 999.
        /// </summary>
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            // The kind in the query string, kept there by the post-save reload, preselects the
            // list. Changing it calls the page's setCensor with the new code.
            if (Request.QueryString["kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
            ((DropDownList)sender).Attributes["onchange"] = "setCensor(this.value);";
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // When no draft was found hdfId is empty, and the normal insert proceeds to
            // ItemInserted.
            if (hdfId.Value != "")
            {
                int draftId;
                // A bad Id, or a draft sent by someone else, cancels the insert without a message.
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("Web_Info", draftId, User.Identity.Name)) { e.Cancel = true; return; }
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
                // original_Id makes the update hit the draft row, which keeps the attachments
                // already stored there.
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = draftId.ToString();

                SqlDataSource1.Update();
                e.Cancel = true; // 前面已写入一条，这里取消

                // The kind is URL-encoded and then escaped for the JavaScript string. The script
                // refreshes the tab_WebInfo and tab_WebInfoList tabs in the parent and reloads the
                // form for that kind.
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_WebInfo\");parent.tabpanel.refresh(\"tab_WebInfoList\");location.href='Post.aspx?kind=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(kind)) + "';</script>");
                // Response.End ends the request here, so nothing after the script is rendered.
                Response.End();
            }
        }


        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // The normal insert sends the same script as the draft path, with the kind encoded the
            // same way.
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_WebInfo\");parent.tabpanel.refresh(\"tab_WebInfoList\");location.href='Post.aspx?kind=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue)) + "';</script>");
            Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an update both parent tabs refresh, and the page reloads its own address to
            // show the saved record.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_WebInfo\");parent.tabpanel.refresh(\"tab_WebInfoList\");location.href=location.href;</script>");
            Response.End();
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // Outside read-only mode, the Censor box is checked only if the login manages the
            // selected kind, and disabled when it is not. This replaces the true from
            // cbx_Censor_Init.
            if (FormView1.DefaultMode != FormViewMode.ReadOnly)
            {
                DropDownList ddlKind = ((FormView)sender).FindControl("ddl_Kind") as DropDownList;
                CheckBox cbxCensor = ((FormView)sender).FindControl("cbx_Censor") as CheckBox;
                cbxCensor.Checked = Lib.InRule(Lib.GetField("Web_InfoKind", "RuleManage", "Code = '" + (ddlKind.SelectedValue ?? "").Replace("'", "''") + "'"), User.Identity.Name, 1);
                cbxCensor.Enabled = cbxCensor.Checked;
            }

            string fileScript = "";
            StringBuilder files= new StringBuilder();

            // No DataKey means nothing is bound yet, so the user's draft row is fetched instead.
            if (FormView1.DataKey.Value==null) // 新增加的空记录
            {
                // TOP 1 with ORDER BY Id selects the oldest row of this user that has no Subject.
                DataRow dr = Lib.GetFields("Web_Info", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size" , "Subject Is Null AND Addresser = '" + (User.Identity.Name ?? "").Replace("'", "''") + "' ORDER BY Id");

                if (dr != null)
                {
                    // hdfId now holds the draft Id, which ItemInserting reads on save.
                    hdfId.Value = dr["Id"].ToString();
                    for (int i = 0; i <= 9; i++)
                    {
                        // A slot with a name becomes
                        // {"id":..,"fid":i,"fileName":..,"fileSize":..}. Objects are comma-joined,
                        // so three filled slots give three objects with two commas.
                        if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                            files.Append((files.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                    }
                }
            }
            else
            {
                hdfId.Value = FormView1.DataKey.Value.ToString();
                DataRowView drv = (DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(drv["File" + i + "Name"].ToString()))
                    {
                        // Read-only mode also puts the label into the Files element, once; the
                        // slot object itself is the same in every mode.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly)
                        {
                            if (string.IsNullOrEmpty(fileScript))
                                fileScript = "document.getElementById('Files').innerHTML =  ' 附件：';";
                            files.Append((files.Length == 0 ? "" : ",") + "{\"id\":\"" + drv["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])) + "\"}");
                        }
                        else
                            files.Append((files.Length == 0 ? "" : ",") + "{\"id\":\"" + drv["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])) + "\"}");
                    }
                }
            }

            // A script is registered only if some slot is filled. insertFile gets true when no
            // label was set (insert or edit) and false in read-only mode.
            if (files.Length>0)
            {
                if (string.IsNullOrEmpty(fileScript))
                    fileScript = fileScript + "insertFile('Files','/Info/File.ashx',[" + files + "], true);";
                else
                    fileScript = fileScript + ";insertFile('Files','/Info/File.ashx',[" + files + "], false);";
                // With an empty key and addScriptTags true, ASP.NET emits this one script wrapped
                // in its own tags.
                ClientScript.RegisterStartupScript(this.GetType(), "", fileScript, true);
            }
        }
    }
}
