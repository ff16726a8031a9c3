/*
 * Edits, views and creates a Web_Show document in FormView1, with the mode taken from the "mode"
 * query value. Attachments live in ten file slots, File0 to File9, on the record. When a new
 * document is started, DataBound looks up the user's earliest draft row (Subject null) and stores
 * its Id in hdfId, so the draft's attachments can be shown. On save, ItemInserting updates that
 * draft instead of inserting a new row. DelFile and InRuleManage are page methods that client
 * script can call without a postback. DataBound also emits the script that lists the attachments.
 */
using System;
using System.Web.UI.WebControls;

namespace Web.App.Web.Show.Adm
{
    public partial class Post : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // "read" opens the view, "edit" opens the editor, and any other value, or none,
                // opens a blank insert form.
                switch (Request.QueryString["mode"])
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

        /// <summary>
        /// Clears one attachment slot of a document. It returns false for a malformed id, a slot
        /// outside 0 to 9, or a user who has no right to the document.
        /// </summary>
        [System.Web.Services.WebMethod()]
        public static bool DelFile(string id, string fid)
        {
            int idValue, fidValue;
            // fid picks one of the ten slot columns, so only 0 to 9 are accepted.
            if (!int.TryParse(id, out idValue) || !int.TryParse(fid, out fidValue) || fidValue < 0 || fidValue > 9)
            {
                return false;
            }
            // Access is allowed to the document's addresser, to the WebShowAdmin and WebAdmin
            // roles, and to users allowed by the manage rule of the document's kind.
            if (!Lib.IsAddresser("Web_Show", idValue, System.Web.HttpContext.Current.User.Identity.Name) && !System.Web.HttpContext.Current.User.IsInRole("WebShowAdmin") && !System.Web.HttpContext.Current.User.IsInRole("WebAdmin") && !InRuleManage(Convert.ToString(Lib.GetField("Web_Show", "Kind", "Id = " + idValue)))) { return false; }
            // Name and type are set to NULL and the size to 0, and the result of Lib.SetField is
            // returned.
            return Lib.SetField("Web_Show", "File" + fidValue + " = NULL, File" + fidValue + "Name = NULL, File" + fidValue + "Type = NULL, File" + fidValue + "Size = 0", "Id = " + idValue);
        }

        [System.Web.Services.WebMethod()]
        public static bool InRuleManage(string kind)
        {
            // Looks up the RuleManage value of the kind whose Code matches and checks the current
            // user against it with Lib.InRule at level 1. A null kind is treated as an empty code.
            return Lib.InRule(Lib.GetField("Web_ShowKind", "RuleManage", "Code = '" + (kind ?? "").Replace("'", "''") + "'"), System.Web.HttpContext.Current.User.Identity.Name, 1);
        }

        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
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
            System.Collections.Generic.Dictionary<string, string> userData = (System.Collections.Generic.Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            System.Collections.Generic.Dictionary<string, string> userData = (System.Collections.Generic.Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }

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
            TextBox tbx = (TextBox)sender;
            tbx.Focus();
        }

        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            // A "kind" query value preselects that kind; this is how the page comes back after a
            // save.
            if (Request.QueryString["kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
            ((DropDownList)sender).Attributes["onchange"] = "setCensor(this.value);";
        }

        //保存文件时起作用
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            //如果hdfId有值则自动更新
            if (hdfId.Value != "")
            {
                int draftId;
                // The save is cancelled if the Id is not a number or the draft was not posted by
                // the current user.
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("Web_Show", draftId, User.Identity.Name)) { e.Cancel = true; return; }
                string Kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Title"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Title")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = Kind;
                SqlDataSource1.UpdateParameters["Team"].DefaultValue = ((DropDownList)FormView1.FindControl("ddl_Team")).SelectedValue;
                SqlDataSource1.UpdateParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_OrderNo")).Text;
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Url"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Url")).Text;
                SqlDataSource1.UpdateParameters["Source"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Source")).Text;
                SqlDataSource1.UpdateParameters["Author"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Author")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = User.Identity.Name;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((System.Collections.Generic.Dictionary<string, string>)Session["userData"])["name"].ToString();
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = draftId.ToString();
                SqlDataSource1.Update();
                // Cancelling the insert keeps FormView1_ItemInserted from also running for this
                // save.
                e.Cancel = true;
                // The script shows a success alert, refreshes two tabs on the parent page and
                // reloads the form for another document in the same kind. Response.End then stops
                // the rest of the page.
                Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_WebShow\");parent.tabpanel.refresh(\"tab_WebShowList\");location.href='Post.aspx?kind=" + Kind + "';</script>");
                Response.End();
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Runs only when there was no draft to update, and sends the same script as the draft
            // path.
            Response.Write("<script>alert('成功：当前文档添加成功！');parent.tabpanel.refresh(\"tab_WebShow\");parent.tabpanel.refresh(\"tab_WebShowList\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // After an edit the script reloads the current URL, so the saved record is shown in
            // its original mode.
            Response.Write("<script>alert('成功：当前文档更新成功！');parent.tabpanel.refresh(\"tab_WebShow\");parent.tabpanel.refresh(\"tab_WebShowList\");location.href=location.href;</script>");
            Response.End();
        }

        /// <summary>
        /// 执行完FormView中的查询语句后引发此事件
        /// </summary>
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // In edit and insert modes, the Censor box is ticked and enabled only when the user is
            // allowed by the manage rule of the currently selected kind.
            if (!FormView1.DefaultMode.Equals(FormViewMode.ReadOnly))
            {
                DropDownList ddl_Kind = (DropDownList)((FormView)sender).FindControl("ddl_Kind");
                CheckBox cbx_Censor = (CheckBox)((FormView)sender).FindControl("cbx_Censor");
                cbx_Censor.Checked = Lib.InRule(Lib.GetField("Web_ShowKind", "RuleManage", "Code = '" + ddl_Kind.SelectedValue.Replace("'", "''") + "'"), User.Identity.Name, 1);
                cbx_Censor.Enabled = cbx_Censor.Checked;
            }

            //文件
            string jsAddFiles = "";
            System.Text.StringBuilder jsFiles = new System.Text.StringBuilder();
            // A null key means no record is bound, as when starting a new document, so the files
            // shown are those of the user's earliest draft row, if one exists.
            if (FormView1.DataKey.Value == null)
            {
                //查找最新记录
                System.Data.DataRow dr = Lib.GetFields("Web_Show", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + User.Identity.Name.Replace("'", "''") + "' ORDER BY Id");
                if (dr != null)
                {
                    //hdfId用于保存文件
                    hdfId.Value = dr["Id"].ToString();

                    for (int i = 0; i <= 9; i++)
                    {
                        if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                        {
                            // Each attachment becomes a JSON object with the record id, the slot
                            // number, the JavaScript-encoded file name and the size formatted by
                            // Lib.MaxUnit.
                            jsFiles.Append((jsFiles.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            else
            {
                //hdfId用于保存文件
                hdfId.Value = FormView1.DataKey.Value.ToString();

                System.Data.DataRowView dr = (System.Data.DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    {
                        // In read-only mode the first file found also sets the "Files" element's
                        // heading text; this marks the read-only case for the insertFile call
                        // below.
                        if (FormView1.CurrentMode.Equals(FormViewMode.ReadOnly))
                        {
                            if (string.IsNullOrEmpty(jsAddFiles))
                            {
                                jsAddFiles = "document.getElementById('Files').innerHTML =  ' 附件：';";
                            }
                            jsFiles.Append((jsFiles.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                        else
                        {
                            jsFiles.Append((jsFiles.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + System.Web.HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }

            // Files in slots 0 and 3, for example, give a two-object array. insertFile gets true
            // when no heading was set, which covers edit, insert and draft views, and false in
            // read-only view, where a semicolon is added after the heading statement.
            if (jsFiles.Length > 0)
            {
                if (string.IsNullOrEmpty(jsAddFiles))
                {
                    jsAddFiles += "insertFile('Files','/Show/File.ashx',[{jsFiles}], true);".Replace("{jsFiles}", jsFiles.ToString());
                }
                else
                {
                    jsAddFiles += ";insertFile('Files','/Show/File.ashx',[{jsFiles}], false);".Replace("{jsFiles}", jsFiles.ToString());
                }

                ClientScript.RegisterStartupScript(this.GetType(), "", jsAddFiles, true);
            }
        }
    }
}
