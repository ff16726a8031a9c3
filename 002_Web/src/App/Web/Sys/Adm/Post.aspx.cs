/*
 * Serves a page for writing, viewing and editing a Web_Sys record in a FormView bound to
 * SqlDataSource1, with ten attachment slots File0 to File9 per record. The mode query value picks
 * read-only, edit or insert view on first load. In insert view, binding looks for the current
 * user's lowest-Id Web_Sys row with no Subject (the upload handler's insert gives no Subject
 * value), keeps its Id in hdfId and lists its files; saving then updates that row instead of
 * inserting a new one. Bound attachments go to the client insertFile script as id, fid, fileName
 * and fileSize objects, and the DelFile page method clears one slot.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Services;

/// <summary>
/// 提交信息
/// </summary>
namespace Web.App.Web.Sys.Adm
{
    public class Post : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        /// <summary>
        /// Holds the Id of the record being worked on: the draft row found in insert view or the
        /// bound key otherwise; ItemInserting reads it to choose between a real insert and an
        /// update of the draft.
        /// </summary>
        protected HiddenField hdfId;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The mode is set only on the first request, so postbacks such as the cancel button
            // are not forced back to the mode named in the query string.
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
                    // A missing or unknown mode, for example a URL with no query string, opens the
                    // form for a new record.
                    default:
                        FormView1.DefaultMode = FormViewMode.Insert;
                        break;
                }
            }
        }

        /// <summary>
        /// 取消编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void UpdateCancelButton_Click(object sender, EventArgs e)
        {
            // Leaving edit returns the form to the read-only view of the same record.
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        /// <summary>
        /// 删除附件
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [WebMethod]
        public static bool DelFile(string id, string fid)
        {
            int fileIndex;
            long recordId;
            // Both values must parse and fid must name one of the ten slots 0 to 9, so fid "10" or
            // id "abc" returns false before any database access.
            if (!int.TryParse(fid, out fileIndex) || fileIndex < 0 || fileIndex > 9 || !long.TryParse(id, out recordId))
            {
                return false;
            }
            // Deletion goes ahead when any one check passes: the caller is the record's sender by
            // IsAddresser, is in the WebAdmin role, or passes InRule on the RuleManage value of
            // the record's kind; the kind code is read from the record and its quotes are doubled
            // because it sits inside a quoted SQL literal.
            if (!Lib.IsAddresser("Web_Sys", recordId, HttpContext.Current.User.Identity.Name) && !HttpContext.Current.User.IsInRole("WebAdmin") && !Lib.InRule(Lib.GetField("Web_SysKind", "RuleManage", "Code = '" + Convert.ToString(Lib.GetField("Web_Sys", "Kind", "Id = " + recordId)).Replace("'", "''") + "'"), HttpContext.Current.User.Identity.Name, 1)) { return false; }
            // Clears the chosen slot in place rather than shifting later slots, so other fid
            // values stay valid; for fid 3 and id 42 it sets File3, File3Name and File3Type to
            // NULL and File3Size to 0 where Id = 42, and returns SetField's result.
            return Lib.SetField("Web_Sys", "File" + fileIndex + " = NULL, File" + fileIndex + "Name = NULL, File" + fileIndex + "Type = NULL, File" + fileIndex + "Size = 0", "Id = " + recordId);
        }
       /// <summary>
       /// 只读属性
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }
        /// <summary>
        /// 隐藏域赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Addresser_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }
        /// <summary>
        /// 隐藏域赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void AddresserText_Init(object sender, EventArgs e)
        {
            // Expects the session to hold a userData dictionary with a name entry; the same entry
            // is written as AddresserText when a draft is updated.
            Dictionary<string, string> userData = (Dictionary<string, string>)Session["userData"];
            ((HiddenField)sender).Value = userData["name"].ToString();
        }
        /// <summary>
        /// 序号初始值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void tbx_OrderNo_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }
        /// <summary>
        /// 发布初始值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        /// <summary>
        /// 主题文本框获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void tbx_Subject_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        /// <summary>
        /// 分类组合框初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            // Preselects the category named by the kind query value, which the save scripts below
            // pass back when they reload the page.
            if (Request.QueryString["kind"] != null)
            {
                ((DropDownList)sender).SelectedValue = Request.QueryString["kind"].ToString();
            }
        }

        /// <summary>
        /// 添加前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // An empty hdfId means no draft row was found, so the data source performs its normal
            // insert and ItemInserted reports the result.
            if (hdfId.Value != "")
            {
                int draftId;
                // The draft is used only if its Id parses and it belongs to the current user;
                // otherwise the save is cancelled with no message.
                if (!int.TryParse(hdfId.Value, out draftId) || !Lib.IsAddresser("Web_Sys", draftId, User.Identity.Name)) { e.Cancel = true; return; }
                string kind = ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue;
                // The draft row already exists, so the form values are copied into the update
                // parameters and the data source's update statement is run against it.
                SqlDataSource1.UpdateParameters["Subject"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_Subject")).Text;
                SqlDataSource1.UpdateParameters["Kind"].DefaultValue = kind;
                SqlDataSource1.UpdateParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbx_OrderNo")).Text;
                SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
                SqlDataSource1.UpdateParameters["Body"].DefaultValue = ((TextBox)FormView1.FindControl("tbxBody")).Text;
                SqlDataSource1.UpdateParameters["Team"].DefaultValue = ((DropDownList)FormView1.FindControl("ddl_Team")).SelectedValue;
                SqlDataSource1.UpdateParameters["Addresser"].DefaultValue = User.Identity.Name;
                SqlDataSource1.UpdateParameters["AddresserText"].DefaultValue = ((Dictionary<string, string>)Session["userData"])["name"].ToString();
                // Keys the update to the draft row.
                SqlDataSource1.UpdateParameters["original_Id"].DefaultValue = draftId.ToString();
                SqlDataSource1.Update();
                // Cancelling stops the FormView from also inserting a second row once the draft
                // has been filled.
                e.Cancel = true;
                // Shows the same success message as a normal insert, refreshes the two parent tabs
                // and reloads a blank form for the same kind; Response.End stops the rest of the
                // page from running.
                Response.Write("<script>alert('成功：当前信息添加成功！');parent.tabpanel.refresh(\"tab_WebSys\");parent.tabpanel.refresh(\"tab_WebSysList\");location.href='Post.aspx?kind=" + kind + "';</script>");
                Response.End();
            }
        }
        /// <summary>
        /// 添加后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // After a normal insert the chosen kind is passed back so the new blank form keeps it
            // selected.
            Response.Write("<script>alert('成功：当前信息添加成功！');parent.tabpanel.refresh(\"tab_WebSys\");parent.tabpanel.refresh(\"tab_WebSysList\");location.href='Post.aspx?kind=" + ((DropDownList)FormView1.FindControl("ddl_Kind")).SelectedValue + "';</script>");
            Response.End();
        }
        /// <summary>
        /// 修改后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // Assigning location.href to itself reloads the same URL, so the mode and record in
            // the query string are kept.
            Response.Write("<script>alert('成功：当前信息更新成功！');parent.tabpanel.refresh(\"tab_WebSys\");parent.tabpanel.refresh(\"tab_WebSysList\");location.href=location.href;</script>");
            Response.End();
        }
        /// <summary>
        /// 绑定后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void FormView1_DataBound(object sender, EventArgs e)
        {            
            // scriptstr holds any script that must run before the file list, and strBuilder
            // collects the comma-separated attachment objects.
            string scriptstr = "";
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            //添加信息
            if (FormView1.DataKey.Value == null)
            {
                // With no bound key the form is in insert view; the query takes this user's
                // lowest-Id row with no Subject as the draft, doubling quotes in the user name for
                // the SQL literal.
                DataRow row = Lib.GetFields("Web_Sys", "TOP 1 Id,File0Name,File0Size,File1Name,File1Size,File2Name,File2Size,File3Name,File3Size,File4Name,File4Size,File5Name,File5Size,File6Name,File6Size,File7Name,File7Size,File8Name,File8Size,File9Name,File9Size", "Subject Is Null AND Addresser = '" + User.Identity.Name.Replace("'", "''") + "' ORDER BY Id");
                if (row != null)
                {
                    // Stored so ItemInserting later updates this row.
                    hdfId.Value = row["Id"].ToString();
                    for (int i = 0; i <= 9; i++)//10附件
                    {
                        // Only filled slots are listed and each keeps its slot number as fid, so a
                        // row with files in slots 0 and 2 yields fid 0 and 2 and no entry for 1.
                        if (!string.IsNullOrEmpty(row["File" + i + "Name"].ToString()))
                        {
                            strBuilder.Append((strBuilder.Length == 0 ? "" : ",")
                                + "{\"id\":\"" + row["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(row["File" + i + "Name"].ToString())
                                + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(row["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
                
            }
            //修改信息
            if (FormView1.DataKey.Value != null)
            {
                // An existing record: its key goes into hdfId and its attachment columns come from
                // the bound data item.
                hdfId.Value = FormView1.DataKey.Value.ToString();
                DataRowView rowView = (DataRowView)FormView1.DataItem;
                for (int i = 0; i <= 9; i++)//10附件
                {
                    if (!string.IsNullOrEmpty(rowView["File" + i + "Name"].ToString()))
                    {
                        // Edit view adds a label line before the file list; other views list files
                        // without it.
                        if (FormView1.CurrentMode == FormViewMode.Edit)
                        {
                            if (string.IsNullOrEmpty(scriptstr))
                            {
                                scriptstr = "document.getElementById('Files').innerHTML =  ' 附件：';";
                            }

                            strBuilder.Append((strBuilder.Length == 0 ? "" : ",")
                                + "{\"id\":\"" + rowView["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(rowView["File" + i + "Name"].ToString())
                                + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(rowView["File" + i + "Size"])) + "\"}");
                        }
                        else
                        {
                            strBuilder.Append((strBuilder.Length == 0 ? "" : ",")
                                + "{\"id\":\"" + rowView["id"] + "\",\"fid\":" + i + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(rowView["File" + i + "Name"].ToString())
                                + "\",\"fileSize\":\"" + Lib.MaxUnit(Convert.ToInt64(rowView["File" + i + "Size"])) + "\"}");
                        }
                    }
                }
            }

            // With no attachments no script is registered.
            if (strBuilder.Length > 0)
            {
                if (string.IsNullOrEmpty(scriptstr))
                {
                    // The last insertFile argument is true when no prefix was set, that is in
                    // insert and read-only views, and false in edit view.
                    scriptstr += "insertFile('Files','/Sys/File.ashx',[" + strBuilder + "], true);";
                }
                else
                {
                    scriptstr += ";insertFile('Files','/Sys/File.ashx',[" + strBuilder + "], false);";
                }
                ClientScript.RegisterStartupScript(GetType(), "", scriptstr, true);
            }
        }

    }
}
