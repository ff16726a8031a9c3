/*
 * Creates, edits or shows one archive record through FormView1 and SqlDataSource1; the query
 * string chooses the mode on first load. When binding an empty form, the page finds the user's
 * earliest draft row (one with a null Subject) and stores its Id in hdfId. ItemInserting then
 * turns the insert into an update of that draft, so files already attached to it are kept. Binding
 * also decides whether the censor box may be set, based on the kind's RuleManage, and emits a
 * startup script that lists the attachments. Two page web methods let client script clear an
 * attachment slot and check manage rights for a kind.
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
using System.Web.Services;
using System.Text;

namespace Web.App.Web.Archive.Adm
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
            if (!IsPostBack)
            {
                // Any mode other than "read" or "edit", including a missing one, opens the insert
                // form.
                string strMode = Request.QueryString["mode"];
                switch (strMode)
                {
                    case "read": FormView1.DefaultMode = FormViewMode.ReadOnly; break;
                    case "edit": FormView1.DefaultMode = FormViewMode.Edit; break;
                    default: FormView1.DefaultMode = FormViewMode.Insert; break;
                }
            }
        }

        [WebMethod]
        public static bool DelFile(string id, string fid)
        {
            int idValue, fidValue;
            if (!int.TryParse(id, out idValue) || !int.TryParse(fid, out fidValue)) { return false; }
            if (!Lib.IsAddresser("Web_Archive", idValue, HttpContext.Current.User.Identity.Name) && !HttpContext.Current.User.IsInRole("WebArchiveAdmin") && !HttpContext.Current.User.IsInRole("WebAdmin") && !InRuleManage(Convert.ToString(Lib.GetField("Web_Archive", "Kind", "Id = " + idValue)))) { return false; }
            return Lib.SetField("Web_Archive", "File" + fidValue + " = NULL, File" + fidValue + "Name = NULL, File" + fidValue + "Type = NULL, File" + fidValue + "Size = 0", "Id = " + idValue);
        }

        [WebMethod]
        public static bool InRuleManage(string kind)
        {
            string strManage = Lib.GetField("Web_ArchiveKind", "RuleManage", "Code = '" + (kind ?? "").Replace("'", "''") + "'");
            return Lib.InRule(strManage, HttpContext.Current.User.Identity.Name, 1);
        }

        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            // Cancelling an edit puts the form back in read-only mode.
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        #region 页面HTML控件事件
        protected void hdfUser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void hdfUserText_Init(object sender, EventArgs e)
        {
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
            // Preselects the kind passed in the query string, as the insert handlers do when they
            // redirect back. On change, the client-side setCensor receives the new kind.
            if (Request.QueryString["kind"] != null)
            { ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString(); }
            ((DropDownList)sender).Attributes["onchange"] = "setCensor(this.value);";
        }
        #endregion

        #region Update & Insert DefaultValue
        #region FormView事件
        /// <summary>
        /// When hdfId is empty this does nothing and a normal insert runs. Otherwise every form
        /// value is copied into the update parameters, the draft row is updated, and the insert is
        /// cancelled.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            DropDownList ddl_Kind = ((DropDownList)FormView1.FindControl("ddl_Kind"));
            //更新上传文件
            if (hdfId.Value != "")
            {
                int draftId;
                // A draft Id that does not parse or does not belong to the current user silently
                // cancels the insert.
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("Web_Archive", draftId, User.Identity.Name)) { e.Cancel = true; return; }
                string strKind = ddl_Kind.SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Title"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Title")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = strKind;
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
                // Without this, the FormView would also run its insert and create a second row
                // next to the updated draft.
                e.Cancel = true;//阻止执行“插入”操作
                Response.Write("<script>alert('成功：当前信息添加成功！');parent.tabpanel.refresh(\"tab_WebArchive\");parent.tabpanel.refresh(\"tab_WebArchiveList\");location.href='Post.aspx?kind=" + strKind + "';</script>");
                // Ends the response here, so ItemInserted does not run on the draft path.
                Response.End();
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            //刷新列表
            string strKind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
            // After a real insert, shows the alert, refreshes the two parent tabs, and reloads a
            // blank form with the same kind preselected.
            Response.Write("<script>alert('成功：当前信息添加成功！');parent.tabpanel.refresh(\"tab_WebArchive\");parent.tabpanel.refresh(\"tab_WebArchiveList\");location.href='Post.aspx?kind=" + strKind + "';</script>");
            Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            //刷新列表
            Response.Write("<script>alert('成功：当前信息更新成功！');parent.tabpanel.refresh(\"tab_WebArchive\");parent.tabpanel.refresh(\"tab_WebArchiveList\");location.href=location.href;</script>");
            Response.End();
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            //审核权限
            if (FormView1.DefaultMode != FormViewMode.ReadOnly)
            {
                DropDownList ddl_Kind = ((FormView)sender).FindControl("ddl_Kind") as DropDownList;
                CheckBox cbx_Censor = ((FormView)sender).FindControl("cbx_Censor") as CheckBox;
                string strManage = Lib.GetField("Web_ArchiveKind", "RuleManage", "Code = '" + ddl_Kind.SelectedValue.Replace("'", "''") + "'");
                cbx_Censor.Checked = Lib.InRule(strManage, User.Identity.Name, 1);
                cbx_Censor.Enabled = cbx_Censor.Checked;
            }
            //附件
            string stri = "";
            StringBuilder sb = new StringBuilder();
            // A null DataKey means no record is bound, which is the insert form. TOP 1 with ORDER
            // BY Id picks the user's lowest-Id draft.
            if (FormView1.DataKey.Value == null)//首次写入信息读取原来的文件
            {
                DataRow dr_tl = Lib.GetFields("Web_Archive", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + User.Identity.Name.Replace("'", "''") + "' ORDER BY Id");
                if (dr_tl != null)
                {
                    // This Id sends the later insert down the update path in ItemInserting.
                    hdfId.Value = dr_tl["Id"].ToString();
                    // Checks slots 0 to 9. Each slot with a name becomes a JSON object holding id,
                    // fid, the JavaScript-encoded name and the size formatted by Lib.MaxUnit,
                    // joined by commas.
                    for (int i = 0; i <= 9; i++)
                    {
                        if (!string.IsNullOrEmpty(dr_tl["File" + i + "Name"].ToString()))
                        {
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dr_tl["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr_tl["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr_tl["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            else
            {
                // An existing record is bound, so its key becomes hdfId.
                hdfId.Value = FormView1.DataKey.Value.ToString();
                DataRowView dr = (DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    {
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly)
                        {
                            // In read-only mode, a script prefix is added once to write the
                            // attachments label into the Files element; the JSON item is built the
                            // same way in both branches.
                            if (string.IsNullOrEmpty(stri))
                            { stri = "document.getElementById('Files').innerHTML =  ' 附件：';"; }

                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                        else
                        {
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            if (sb.Length > 0)
            {
                // The last insertFile argument is true when there is no prefix (edit and insert)
                // and false in read-only mode.
                if (string.IsNullOrEmpty(stri))
                { stri += "insertFile('Files','/Archive/File.ashx',[" + sb + "], true);"; }
                else
                { stri += ";insertFile('Files','/Archive/File.ashx',[" + sb + "], false);"; }
                // Registered only when at least one attachment exists; with no attachments no
                // script is emitted.
                ClientScript.RegisterStartupScript(this.GetType(), "", stri, true);
            }
        }
        #endregion

        #endregion
    }
}
