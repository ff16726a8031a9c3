/*
 * Back-end for the news edit page. FormView1 over SqlDataSource1 shows, edits or inserts one item
 * depending on the mode query value, and fills defaults such as kind, order, censor flag and
 * poster identity. Attachments live in ten column groups, File0 to File9, on the Web_News row.
 * FormView1_DataBound turns the filled groups into an array for the client-side insertFile script,
 * and the page method DelFile clears one group. In insert mode a draft row (null Subject, owned by
 * the current user) may already hold attachments; its Id goes into hdfId, and ItemInserting then
 * updates that row instead of inserting. After a successful insert or update, a script alerts,
 * refreshes two parent tabs and reloads, and Response.End stops the page.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Services;

namespace Web.App.Web.News.Adm
{
    public partial class Post : System.Web.UI.Page
    {
        // 装载
        protected void Page_Load(object sender, EventArgs e)
        {
            // Mode is chosen only on the first request; any value other than read or edit,
            // including none, opens an empty insert form.
            if (!IsPostBack) { switch (Request.QueryString["mode"]) { case "read": FormView1.DefaultMode = FormViewMode.ReadOnly; break; case "edit": FormView1.DefaultMode = FormViewMode.Edit; break; default: FormView1.DefaultMode = FormViewMode.Insert; break; } }
        }

        // 删除附件
        [WebMethod]
        public static bool DelFile(string id, string fid)
        {
            int nId, nFid;
            // Both ids must parse as integers before they are concatenated into column names and
            // the WHERE clause below.
            if (!int.TryParse(id, out nId) || !int.TryParse(fid, out nFid)) { return false; }
            // Clearing is allowed when the caller posted the item, holds either admin role, or has
            // manage rights on the item's kind. The checks short-circuit, so later lookups run
            // only when earlier ones fail.
            if (!Lib.IsAddresser("Web_News", nId, HttpContext.Current.User.Identity.Name) && !HttpContext.Current.User.IsInRole("WebNewsAdmin") && !HttpContext.Current.User.IsInRole("WebAdmin") && !InRuleManage(Convert.ToString(Lib.GetField("Web_News", "Kind", "Id = " + nId)))) { return false; }
            // nFid picks the column group, e.g. fid 3 nulls File3, File3Name and File3Type and
            // sets File3Size to 0 on row id; the result is Lib.SetField's bool.
            return Lib.SetField("Web_News", "File" + nFid + " = NULL, File" + nFid + "Name = NULL, File" + nFid + "Type = NULL, File" + nFid + "Size = 0", "Id = " + nId);
        }

        // 检测是否有发布权限
        [WebMethod]
        public static bool InRuleManage(string kind)
        {
            // Reads the RuleManage value of the kind whose Code matches, with null treated as
            // empty, and passes it to Lib.InRule with the current user name and 1.
            return Lib.InRule(Lib.GetField("Web_NewsKind", "RuleManage", "Code = '" + (kind ?? "").Replace("'", "''") + "'"), HttpContext.Current.User.Identity.Name, 1);
        }

        // 取消修改
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            // Cancelling an edit returns the form to read-only display.
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        // 只读
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        // 用户名
        protected void hdfUser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        // 姓名
        protected void hdfUserText_Init(object sender, EventArgs e)
        {
            Dictionary<string, string> UserInfo = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = UserInfo["name"].ToString();
        }

        // 发布人用户名隐藏域
        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        // 发布者隐藏域
        protected void AddresserText_Init(object sender, EventArgs e)
        {
            // Same session lookup as hdfUserText_Init; if the session entry is missing the cast
            // yields null and the indexer throws.
            Dictionary<string, string> UserInfo = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = UserInfo["name"].ToString();
        }

        // 排序
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        // 审核复选框初值
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        // 标题框焦点
        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        // 类型初值
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            // A kind passed in the query string preselects the list, and the onchange hook passes
            // each new kind to the client-side setCensor.
            if (Request.QueryString["kind"] != null) { ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString(); }
            ((DropDownList)sender).Attributes["onchange"] = "setCensor(this.value);";
        }

        // 插入时
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // A non-empty hdfId in insert mode means a row already exists, either the attachment
            // draft found in DataBound or an earlier submit, so the insert becomes an update of
            // that row.
            if (hdfId.Value != "")
            {
                int draftId;
                // The id must parse and the row must belong to the current user; otherwise the
                // insert is cancelled without a message.
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("Web_News", draftId, User.Identity.Name)) { e.Cancel = true; return; }
                // 由于缓存页面数据，当重复点击插入按钮时，所做的操作由更新来代替
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                // Update parameters are filled by hand from the insert template's controls,
                // because Update is called directly while the form is in insert mode.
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
                // original_Id binds the update to the existing row.
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = draftId.ToString();
                SqlDataSource1.Update();
                // Cancelling after the update stops the FormView from also inserting a new row.
                e.Cancel = true;
                // Reloads the page with the same kind so the next entry starts in it; Response.End
                // prevents any further output.
                Response.Write("<script>alert('成功：当前信息添加成功！');parent.tabpanel.refresh(\"tab_WebNews\");parent.tabpanel.refresh(\"tab_WebNewsList\");location.href='Post.aspx?kind=" + kind + "';</script>");
                Response.End();
            }
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // Normal insert path, with the same alert, tab refresh and reload by kind as the
            // draft-update path.
            Response.Write("<script>alert('成功：当前信息添加成功！');parent.tabpanel.refresh(\"tab_WebNews\");parent.tabpanel.refresh(\"tab_WebNewsList\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }

        // 更新
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // location.href=location.href reloads with the same query string, so the item
            // reappears in the mode from the URL.
            Response.Write("<script>alert('成功：当前信息更新成功！');parent.tabpanel.refresh(\"tab_WebNews\");parent.tabpanel.refresh(\"tab_WebNewsList\");location.href=location.href;</script>");
            Response.End();
        }

        // 绑定后检测权限
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // 发布权限
            if (FormView1.DefaultMode != FormViewMode.ReadOnly)
            {
                // Outside read-only mode the censor box is checked and enabled only when the user
                // has manage rights on the selected kind, and is otherwise cleared and disabled.
                // This overrides cbx_Censor_Init's default and, in edit mode, the stored value.
                DropDownList ddlKind = (DropDownList)((FormView)sender).FindControl("ddl_Kind") as DropDownList;
                CheckBox cbxCensor = (CheckBox)((FormView)sender).FindControl("cbx_Censor") as CheckBox;
                cbxCensor.Checked = Lib.InRule(Lib.GetField("Web_NewsKind", "RuleManage", "Code = '" + ddlKind.SelectedValue.Replace("'", "''") + "'"), User.Identity.Name, 1);
                cbxCensor.Enabled = cbxCensor.Checked; // true表示不是只读
            }

            // jsCode stays empty unless read-only mode has files; its emptiness later selects the
            // last insertFile argument.
            string jsCode = "";
            StringBuilder sb = new StringBuilder();
            // A null DataKey means no record is bound (insert mode). TOP 1 with ORDER BY Id then
            // picks the user's lowest-Id row with a null Subject as the attachment draft.
            if (FormView1.DataKey.Value == null)
            {
                // DataKey为空时则是attach的新增显示
                System.Data.DataRow dtRow = Lib.GetFields("Web_News", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + User.Identity.Name.Replace("'", "''") + "' ORDER BY Id");
                // No draft row leaves hdfId and the file list empty.
                if (dtRow != null)
                {
                    hdfId.Value = dtRow["Id"].ToString();
                    // Slots 0 to 9 are checked, and only slots with a non-empty Name are listed.
                    for (int i = 0; i <= 9; i++)
                    {
                        if (!string.IsNullOrEmpty(dtRow["File" + i + "Name"].ToString()))
                        {
                            // Each entry looks like
                            // {"id":"12","fid":3,"fileName":"…","fileSize":"…"}, comma-joined so
                            // sb can be wrapped in [ ] as an array. The name is JavaScript-escaped
                            // and the size is formatted by Lib.MaxUnit.
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dtRow["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dtRow["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dtRow["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }
            else
            {
                // In read and edit modes hdfId holds the bound item's key.
                hdfId.Value = FormView1.DataKey.Value.ToString();
                DataRowView dtRow = (DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++)
                {
                    if (!string.IsNullOrEmpty(dtRow["File" + i + "Name"].ToString()))
                    {
                        // Both branches append the same entry; only read-only mode also sets
                        // jsCode to write a label into the Files element first.
                        if (FormView1.CurrentMode == FormViewMode.ReadOnly)
                        {
                            if (string.IsNullOrEmpty(jsCode)) { jsCode = "document.getElementById('Files').innerHTML =  ' 附件：';"; }
                            sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dtRow["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dtRow["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dtRow["File" + i + "Size"])) + "\"}");
                        }
                        else { sb.Append((sb.Length == 0 ? "" : ",") + "{\"id\":\"" + dtRow["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dtRow["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(dtRow["File" + i + "Size"])) + "\"}"); }
                    }
                }                
            }
            if (sb.Length > 0)
            {
                // Without a label (insert or edit view) insertFile gets true as its last argument;
                // in read-only mode the label script runs first and insertFile gets false.
                if (string.IsNullOrEmpty(jsCode)) { jsCode += "insertFile('Files','/News/File.ashx',[" + sb + "], true);"; }
                else { jsCode += ";insertFile('Files','/News/File.ashx',[" + sb + "], false);"; }
                // The final true makes ASP.NET wrap the code in a script element that runs at page
                // start-up.
                ClientScript.RegisterStartupScript(this.GetType(), "", jsCode, true);
            }            
        }        
    }
}
