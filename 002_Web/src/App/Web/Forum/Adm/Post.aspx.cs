/*
 * Code-behind for the forum post form, which opens in read, edit or insert mode from the query
 * string and lists attachments through a client insertFile script. When inserting, an existing
 * draft row of the current user with no Subject is found on binding, and its id is kept in hdfId;
 * saving then updates that draft instead of inserting a new row. A static page method clears one
 * attachment slot after checking that the caller may manage the post. A reply button stores a
 * timestamped comment and counts the reply. After each save, the page writes a script that
 * refreshes two parent tabs and reloads itself, then ends the response.
 */
namespace Web.App.Web.Forum.Adm {
    using System;
    using System.Data;
    using System.Web;
    using System.Collections.Generic;
    using System.Text;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    public class Post : System.Web.UI.Page {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected HiddenField hdfId;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e) {
            if (!IsPostBack) {
                // Any mode other than read or edit, including none, opens the insert form.
                string mode = Request.QueryString["mode"];
                switch (mode) {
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
        /// Callable from client script; it returns false for bad input or no permission, and
        /// otherwise the result of Lib.SetField.
        /// </summary>
        [System.Web.Services.WebMethod]
        public static bool DelFile(string id,string fid) {
            long idValue;
            int fidValue;
            // Accepts only numeric ids and slot numbers from 0 to 9, which also keeps the column
            // names built below within File0 to File9.
            if (!long.TryParse(id, out idValue) || !int.TryParse(fid, out fidValue) || fidValue < 0 || fidValue > 9) {
                return false;
            }
            // The caller passes if they are the post's addresser, hold the WebAdmin role, or pass
            // Lib.InRule at level 1 against the RuleManage value of the post's category.
            if (!Lib.IsAddresser("Web_Forum", idValue, HttpContext.Current.User.Identity.Name) && !HttpContext.Current.User.IsInRole("WebAdmin") && !Lib.InRule(Lib.GetField("Web_ForumKind", "RuleManage", "Code = '" + Convert.ToString(Lib.GetField("Web_Forum", "Kind", "Id = " + idValue)).Replace("'", "''") + "'"), HttpContext.Current.User.Identity.Name, 1)) { return false; }
            // For fid 3 this sets File3, File3Name and File3Type to NULL and File3Size to 0 on
            // that row.
            return Lib.SetField("Web_Forum", "File" + fidValue + " = NULL, File" + fidValue + "Name = NULL, File" + fidValue + "Type = NULL, File" + fidValue + "Size = 0", "Id = " + idValue);
        }
        //在多视图改模式
        protected void UpdateCancelButton_Click(object sender, EventArgs e) {
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }
        //只读TextBox是灰色，并且能复制的属性
        protected void Readonly_Init(object sender, EventArgs e) {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }        
        //管理员姓名
        protected void Addresser_Init(object sender, EventArgs e) {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        //管理员姓名
        protected void AddresserText_Init(object sender, EventArgs e) {
            // Relies on the session dictionary userData holding a name entry; the indexer throws
            // if that entry is absent.
            Dictionary<string, string> Session = (Dictionary<string, string>)System.Web.HttpContext.Current.Session["userData"];
            ((HiddenField)sender).Value = Session["name"].ToString();
        }
        //操作员默认排序值999
        protected void tbx_OrderNo_Init(object sender, EventArgs e) {
            ((TextBox)sender).Text = "999";
        }
        //操作员默认启用，启动控件
        protected void cbx_Censor_Init(object sender, EventArgs e) {
            ((CheckBox)sender).Checked = true;
        }
        //在多视图显示时，使名称具有输入焦点
        protected void tbx_Subject_Init(object sender, EventArgs e) {
            ((TextBox)sender).Focus();
        }
        //根据参数选中分类
        protected void ddl_Kind_Init(object sender, EventArgs e) {
            // Preselects the category passed back by the reload script after a save.
            if (Request.QueryString["kind"] != null) {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
        }

        //已有附件草稿时改为更新该记录
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e) {
            // hdfId is filled in FormView1_DataBound when a draft row exists; an empty value lets
            // the normal insert go ahead.
            if (hdfId.Value != "") {
                int draftId;
                // Drops the insert when the stored id is not a number or the draft does not belong
                // to the current user.
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("Web_Forum", draftId, User.Identity.Name)) { e.Cancel = true; return; }
                string sKind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = sKind;
                SqlDataSource1.UpdateParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_OrderNo")).Text;
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = User.Identity.Name;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((Dictionary<string, string>)Session["userData"])["name"].ToString();
                // Copies the form values by hand and updates the draft row instead, so attachments
                // already stored on it stay with the post.
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = draftId.ToString();
                SqlDataSource1.Update();
                // Cancelling stops the FormView's own insert, so FormView1_ItemInserted does not
                // run on this path.
                e.Cancel = true;
                //下拉菜单请选择，2个父框架刷新，列表加载，窗口刷新
                Response.Write("<script>alert('成功：当前留言添加成功！');parent.tabpanel.refresh(\"tab_WebForum\");parent.tabpanel.refresh(\"tab_WebForumList\");location.href='Post.aspx?kind=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(sKind)) + "';</script>");
                // Ends the response here so only the script is sent back.
                Response.End();
            }
        }
        //添加后处理
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e) {
            //下拉菜单请选择，2个父框架刷新，列表加载，窗口刷新
            Response.Write("<script>alert('成功：当前留言添加成功！');parent.tabpanel.refresh(\"tab_WebForum\");parent.tabpanel.refresh(\"tab_WebForumList\");location.href='Post.aspx?kind=" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue)) + "';</script>");
            Response.End();
        }
        //修改后处理
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e) {
            // Reloads the same URL, which keeps the mode and id query values.
            Response.Write("<script>alert('成功：当前留言更新成功！');parent.tabpanel.refresh(\"tab_WebForum\");parent.tabpanel.refresh(\"tab_WebForumList\");location.href=location.href;</script>");
            Response.End();
        }
        //加载附件信息
        protected void FormView1_DataBound(object sender, EventArgs e) {
            string tragetFun = "";
            StringBuilder sbJson = new StringBuilder();
            // No data key means no record is bound, as in insert mode; then this user's oldest row
            // whose Subject is still NULL is treated as a draft carrying earlier uploads.
            if (FormView1.DataKey.Value == null) {
                DataRow dr = Lib.GetFields("Web_Forum", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '"+User.Identity.Name.Replace("'", "''")+"' ORDER BY Id");
                if (dr != null) {
                    hdfId.Value = dr["Id"].ToString();
                    // Lists only filled slots, each with its slot number as fid and a size
                    // formatted by Lib.MaxUnit.
                    for (int i = 0; i <= 9; i++) {
                        if (!string.IsNullOrEmpty(dr["File" + i + "Name"].ToString())) {
                            sbJson.Append((sbJson.Length == 0 ? "" : ",") + "{\"id\":\"" + HttpUtility.JavaScriptStringEncode(dr["id"].ToString()) + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(dr["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + HttpUtility.JavaScriptStringEncode(Lib.MaxUnit(Convert.ToInt64(dr["File" + i + "Size"])).ToString()) + "\"}");
                        }
                    }
                }
            }
            else {
                hdfId.Value = FormView1.DataKey.Value.ToString();
                DataRowView drv = (DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++) {
                    if (!string.IsNullOrEmpty(drv["File" + i + "Name"].ToString())) {
                        // Edit mode also prepends a script that resets the Files element to a
                        // label; the JSON entries are the same in both branches.
                        if (FormView1.CurrentMode == FormViewMode.Edit) {
                            if (string.IsNullOrEmpty(tragetFun)) {
                                tragetFun = "document.getElementById('Files').innerHTML =  ' 附件：';";
                            }
                            sbJson.Append((sbJson.Length == 0 ? "" : ",") + "{\"id\":\"" + HttpUtility.JavaScriptStringEncode(drv["id"].ToString()) + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + HttpUtility.JavaScriptStringEncode(Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])).ToString()) + "\"}");
                        }
                        else {
                            sbJson.Append((sbJson.Length == 0 ? "" : ",") + "{\"id\":\"" + HttpUtility.JavaScriptStringEncode(drv["id"].ToString()) + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(drv["File" + i + "Name"].ToString()) + "\",\"fileSize\":\"" + HttpUtility.JavaScriptStringEncode(Lib.MaxUnit(Convert.ToInt64(drv["File" + i + "Size"])).ToString()) + "\"}");
                        }
                    }
                }
            }
            // The last insertFile argument is false only when the edit-mode prefix was set, and
            // true for read-only and draft listings.
            if (sbJson.Length > 0) {
                if (string.IsNullOrEmpty(tragetFun)) {
                    tragetFun += "insertFile('Files','/Forum/File.ashx',[" + sbJson + "], true);";
                }
                else {
                    tragetFun += ";insertFile('Files','/Forum/File.ashx',[" + sbJson + "], false);";
                }
                // Registered only when at least one attachment exists.
                ClientScript.RegisterStartupScript(GetType(), "", tragetFun, true);
            }
        }
        protected void btnSubmit_Click(object sender, EventArgs e) {
            string sCensor;
            sCensor = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();
            // Quotes are doubled before the text goes into SQL, and the reply time is appended
            // right-aligned; this text replaces the stored Comment rather than adding to it.
            string sComment = ((TextBox)FormView1.FindControl("tbxComment")).Text.Replace("'","''")+"<p align=right>回复于" + DateTime.Now + "</p>";
            // ISNULL makes the first reply count as 1 while RevertAmount is still NULL.
            Lib.SetField("Web_Forum", "Censor = '" + sCensor + "',Comment = '" + sComment + "',RevertAmount = ISNULL(RevertAmount,0) + 1", "Id = '" + FormView1.DataKey.Value.ToString() + "'");
            // Rebinds so the form shows the saved reply and count.
            FormView1.DataBind();
        }
    }
}
