/*
 * Code-behind for the form that creates, edits or shows one Web_Serve record in FormView1, with
 * attachment slots File0 to File9. The query-string mode picks the FormView mode, and Init
 * handlers fill defaults and the current user. In insert mode FormView1_DataBound adopts the
 * user's earliest row with no Subject as a draft and stores its Id in hdfId.
 * FormView1_ItemInserting then updates that row instead of inserting. DataBound also emits script
 * listing attachments, and two page methods let the client clear a slot or test a kind's manage
 * rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;
using System.Data;
using System.Web.Services;

namespace Web.App.Web.Serve.Adm
{
    public partial class Post : System.Web.UI.Page
    {
        #region PageLoad
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Runs only on first load, so postbacks keep the FormView's current mode; a
                // missing or unknown mode opens the insert form.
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
        #endregion

        #region 页面方法
        [WebMethod]
        public static bool DelFile(string id, string fid)
        {
            int idValue, fidValue;
            // Both values must parse as integers before they are built into column names and the
            // condition.
            if (!int.TryParse(id, out idValue) || !int.TryParse(fid, out fidValue)) { return false; }
            // Allowed only for the record's addresser, either admin role, or users passing the
            // manage rule of the record's Kind; otherwise false.
            if (!Lib.IsAddresser("Web_Serve", idValue, HttpContext.Current.User.Identity.Name) && !HttpContext.Current.User.IsInRole("WebServeAdmin") && !HttpContext.Current.User.IsInRole("WebAdmin") && !InRuleManage(Convert.ToString(Lib.GetField("Web_Serve", "Kind", "Id = " + idValue)))) { return false; }
            // Clears slot fid's file, name and type and zeroes its size on row id, returning
            // Lib.SetField's result.
            return Lib.SetField("Web_Serve", "File" + fid + " = NULL, File" + fid + "Name = NULL, File" + fid + "Type = NULL, File" + fid + "Size = 0", "Id = " + id);
        }

        [WebMethod]
        public static bool InRuleManage(string kind)
        {
            // Looks up RuleManage of the kind whose Code matches, with quotes doubled and null
            // treated as empty, and tests the current user against it.
            return Lib.InRule(Lib.GetField("Web_ServeKind", "RuleManage", "Code = '" + (kind ?? "").Replace("'", "''") + "'"), HttpContext.Current.User.Identity.Name, 1);
        }
        #endregion

        #region 表单页事件
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            // Puts the form back into display mode when an edit is cancelled.
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        /// <summary>
        /// Setting the HTML attribute blocks typing in the browser while the value still posts
        /// back.
        /// </summary>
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
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }

        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void AddresserText_Init(object sender, EventArgs e)
        {
            // Display name comes from the "name" entry of the session's userData dictionary.
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }

        /// <summary>
        /// New records default to order number 999.
        /// </summary>
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        /// <summary>
        /// Default only; FormView1_DataBound overrides it outside read-only mode.
        /// </summary>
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
            // A kind in the query string preselects the dropdown, which is how the post-save
            // redirect keeps the same kind.
            if (Request.QueryString["kind"] != null)
            { ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString(); }

            ((DropDownList)sender).Attributes["onchange"] = "setCensor(this.value);";
        }

        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // A non-empty hdfId means DataBound found a draft row, so the form values are saved
            // into that row through the update command.
            if (hdfId.Value != "")
            {
                int draftId;
                // Cancels if the Id is not numeric or the current user did not address that row.
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("Web_Serve", draftId, User.Identity.Name)) { e.Cancel = true; return; }
                string n = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Title"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Title")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = n;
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
                // The insert is cancelled because the update already saved. Response.End stops the
                // page after the script alerts, refreshes both parent tabs and reloads an empty
                // form for kind n.
                e.Cancel = true;
                Response.Write("<script>alert('成功：当前案例添加成功！');parent.tabpanel.refresh(\"tab_WebServe\");parent.tabpanel.refresh(\"tab_WebServeList\");location.href='Post.aspx?kind=" + n + "';</script>");
                Response.End();
            }
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Reached only when no draft row existed; it uses the same alert, refresh and reload
            // for the selected kind.
            Response.Write("<script>alert('成功：当前案例添加成功！');parent.tabpanel.refresh(\"tab_WebServe\");parent.tabpanel.refresh(\"tab_WebServeList\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // Reloads the current URL so the saved record is shown again.
            Response.Write("<script>alert('成功：当前案例更新成功！');parent.tabpanel.refresh(\"tab_WebServe\");parent.tabpanel.refresh(\"tab_WebServeList\");location.href=location.href;</script>");
            Response.End();
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // In insert and edit modes the censor box is checked and enabled only if the user
            // passes the selected kind's manage rule; otherwise it is unchecked and locked.
            if (FormView1.DefaultMode != FormViewMode.ReadOnly)
            {
                DropDownList ddl_Kind = (((FormView)sender).FindControl("ddl_Kind") as DropDownList);
                CheckBox cbx_Censor = (((FormView)sender).FindControl("cbx_Censor") as CheckBox);
                cbx_Censor.Checked = Lib.InRule(Lib.GetField("Web_ServeKind", "RuleManage", "Code = '" + ddl_Kind.SelectedValue.Replace("'", "''") + "'"), User.Identity.Name, 1);
                cbx_Censor.Enabled = cbx_Censor.Checked;
            }

            string js = "";
            StringBuilder sb = new StringBuilder();
            if (FormView1.DataKey.Value == null)
            {
                // With no data key, the earliest row by Id that belongs to this user and has a
                // null Subject is taken as the draft, and its attachment slots are read.
                DataRow dr = Lib.GetFields("Web_Serve", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + User.Identity.Name.Replace("'", "''") + "' ORDER BY Id");
                if (dr != null)
                {
                    hdfId.Value = dr["Id"].ToString();
                    for (int i = 0; i <= 9; i++)
                    {
                        // Each non-empty slot adds a JSON object with id, fid, the JS-escaped name
                        // and the size formatted by Lib.MaxUnit; slots 0 and 3 give two
                        // comma-joined objects.
                        if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                        { sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}"); }
                    }
                }
            }
            else
            {
                hdfId.Value = FormView1.DataKey.Value.ToString();
                DataRowView dr = (DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString()))
                    {
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly)
                        {
                            // In read-only mode the attachment label is written into the Files
                            // element once, before the first file.
                            if (string.IsNullOrEmpty(js))
                            { js = "document.getElementById('Files').innerHTML =  ' 附件：';"; }
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}");
                        }
                        else
                        { sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dr["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])) + "\"}"); }
                    }
                }
            }

            if (sb.Length > 0)
            {
                // Without the label, insertFile gets true as its last argument; with the label it
                // gets false and follows the label statement.
                if (string.IsNullOrEmpty(js)) { js += "insertFile('Files','/Serve/File.ashx',[" + sb + "], true);"; }
                else { js += ";insertFile('Files','/Serve/File.ashx',[" + sb + "], false);"; }
                // Registered only when at least one attachment exists.
                this.ClientScript.RegisterStartupScript(this.GetType(), "", js, true);
            }
        }
        #endregion
    }
}
