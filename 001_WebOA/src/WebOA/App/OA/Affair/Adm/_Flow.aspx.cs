/*
 * Code-behind for an admin page that maintains the nodes of an affair kind. GridView1 lists nodes
 * filtered by the kind drop-down and keyword, and FormView0 inserts, edits or deletes one node
 * through SqlDataSource0. On insert, the stored code is built from the kind code, a parent segment
 * and a zero-padded sequence number, and duplicates are rejected. On update, turning on RuleModify
 * requires a permission check. After every save or delete, both views are rebound so the list and
 * the form stay in step.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Web;

namespace WebOA.App.OA.Affair.Adm
{
    public partial class Flow : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Runs only on the first request, so postbacks keep the user's choices;
                // Profile.Total falls back to "5" when empty.
                Profile.Total = Profile.Total == "" ? "5" : Profile.Total;
                ddlKind.DataBind();
                // Query-string values Code, k and p restore the kind, keyword and page. A
                // non-numeric p makes Convert.ToInt32 throw a FormatException.
                ddlKind.SelectedValue = Request.QueryString["Code"] == null ? ddlKind.SelectedValue : Request.QueryString["Code"];
                tbxKeyword.Text = Request.QueryString["k"] == null ? tbxKeyword.Text : Request.QueryString["k"];
                GridView1.PageIndex = Request.QueryString["p"] == null ? GridView1.PageIndex : Convert.ToInt32(Request.QueryString["p"]);
            }
        }

        #region 印章图片处理
        protected void SqlDataSource0_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            System.IO.Stream objStream = null;
            int intFileLength = 0;

            if (fupImage.FileName != "")
            {
                objStream = fupImage.PostedFile.InputStream;
                intFileLength = fupImage.PostedFile.ContentLength;
            }
            else
            {
                if (e.Command.CommandText.IndexOf("UPDATE") > -1)
                {
                    return;
                }
            }
            byte[] bytImageData = new byte[intFileLength];
            if (intFileLength > 0)
            {
                // Stream.Read may return fewer bytes than asked for, so the loop repeats until the
                // full length is read or Read returns 0.
                int read = 0, n;
                while (read < intFileLength && (n = objStream.Read(bytImageData, read, intFileLength - read)) > 0) read += n;
            }
            e.Command.Parameters["@Image"].Value = bytImageData;
            e.Command.Parameters["@ImageType"].Value = fupImage.FileName == "" ? "" : System.IO.Path.GetExtension(fupImage.FileName);
        }

        /// <summary>
        /// The checkbox is enabled only for users granted the censor function by Lib.Allot, or for
        /// the user named "system".
        /// </summary>
        protected void cbxCensor_Init(object sender, EventArgs e)
        {
            (sender as CheckBox).Enabled = Lib.Allot("Function", Profile.User.Identity.Name, "OA_Affair_Adm_Kind_Censor_Flag") || Profile.User.Identity.Name == "system" ? true : false;
        }
        #endregion

        #region 节点维护
        protected void FormView0_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            if (fupImage.FileName != "" && !Lib.ConfirmExtension(fupImage.FileName, ".jpg.gif.png.bmp"))
            {
                ltlAlert.Text = Lib.Alert("不支持上传此类型的图片文件！请重新选择");
                e.Cancel = true;
                return;
            }

            // The target list box posts its selected values as one comma-joined string, read
            // straight from Request.Form. If "0000" is among them, Target is stored as empty.
            e.Values["Target"] = Request.Form[FormView0.FindControl("lbxTarget").UniqueID];
            if (e.Values["Target"].ToString().IndexOf("0000") > -1)
            {
                e.Values["Target"] = "";
            }

            if (e.Values["Code"].ToString() == "")
            {
                ltlAlert.Text = Lib.Alert(lblKeyword.ToolTip + "不能为空");
                e.Cancel = true;
            }
            else
            {
                // With at most one page, the full code is composed. Otherwise each existing page
                // is checked for the same sequence number.
                FormView0.AllowPaging = true;
                if (FormView0.PageCount <= 1)
                {
                    ListItem li = (ddlKind.SelectedValue == "" ? ddlKind.Items[0] : ddlKind.SelectedItem);

                    if ((FormView0.FindControl("lblParentName") as Label).Text == "")
                    {
                        // With no parent, the code is the kind value plus the padded number. For
                        // example, kind "0102" and entry "3" give "01020003".
                        e.Values["Code"] = li.Value + e.Values["Code"].ToString().PadLeft(4, '0');
                    }
                    else
                    {
                        // With a parent, the code is the kind plus "0000", then characters 4 to 7
                        // of the first grid key, then the padded number. So kind "0102" with key
                        // "01025555" and entry "3" gives "0102000055550003".
                        e.Values["Code"] = (ddlKind.SelectedValue == "" ? "" : ddlKind.SelectedValue + "0000") + GridView1.DataKeys[0].Value.ToString().Substring(4, 4) + e.Values["Code"].ToString().PadLeft(4, '0');
                    }
                    // The code is now filled in here, so the required validator is switched off to
                    // stop it blocking the insert.
                    e.Values["ParentId"] = Lib.GetId("WebOA_AffairKind", li.Value);
                    (FormView0.FindControl("rfvCode") as RequiredFieldValidator).Enabled = false;
                    (FormView0.FindControl("rfvCode") as RequiredFieldValidator).Visible = false;
                }
                else
                {
                    // Visits each FormView page and compares its tbxCode with the padded entry;
                    // any match cancels the insert.
                    int i = 0;
                    while (i < FormView0.PageCount)
                    {
                        FormView0.PageIndex = i;
                        if ((FormView0.FindControl("tbxCode") as TextBox).Text == e.Values["Code"].ToString().PadLeft(4, '0'))
                        {
                            ltlAlert.Text = Lib.Alert("执行序号已存在,请重新输入");
                            e.Cancel = true;
                            return;
                        }
                        i++;
                    }
                }

                // Checkbox values arrive as text and are stored as real booleans.
                e.Values["RuleModify"] = (e.Values["RuleModify"].ToString() == "True" ? true : false);
                e.Values["RuleModifyText"] = (e.Values["RuleModifyText"].ToString() == "True" ? true : false);
            }
        }

        protected void FormView0_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ltlAlert.Text = Lib.Alert("保存成功！");
            this.GridView1.DataBind();
            FormView0.DataBind();
        }

        protected void FormView0_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // A Target of "0000" clears Censor, and an empty Target sets it. Any other value
            // leaves Censor as posted.
            e.NewValues["Target"] = Request.Form[FormView0.FindControl("lbxTarget").UniqueID] ?? "";
            switch (e.NewValues["Target"].ToString())
            {
                case "0000":
                    e.NewValues["Censor"] = false;
                    break;
                case "":
                    e.NewValues["Censor"] = true;
                    break;
            }

            if (fupImage.FileName != "" && !Lib.ConfirmExtension(fupImage.FileName, ".jpg.gif.png.bmp"))
            {
                ltlAlert.Text = Lib.Alert("不支持上传此类型的图片文件！请重新选择");
                e.Cancel = true;
                return;
            }
            // The permission is needed only when RuleModify was off and either flag is now being
            // turned on. Turning the flags off, or keeping them on, needs no check.
            if ((bool)e.OldValues["RuleModify"] == false 
                && (e.NewValues["RuleModify"].ToString() == "True" || e.NewValues["RuleModifyText"].ToString() == "True")
                && Lib.Allot("OA_Affair_Adm_Flow_Modify", Profile.User.Identity.Name, Profile.Roles) == false)
            {
                ltlAlert.Text = Lib.Alert("没有权限传阅或打印申办文件！");
                e.Cancel = true;
                return;
            }
            e.NewValues["RuleModify"] = (e.NewValues["RuleModify"].ToString() == "True" ? true : false);
            e.NewValues["RuleModifyText"] = (e.NewValues["RuleModifyText"].ToString() == "True" ? true : false);
        }

        protected void FormView0_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            ltlAlert.Text = Lib.Alert("保存成功！");
            GridView1.DataBind();
            FormView0.DataBind();
        }

        protected void FormView0_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            ltlAlert.Text = Lib.Alert("删除成功！");

            // Prepends a statement to sdsForm's delete command. It removes WebOA_AffairForm rows
            // whose Pcode matches the deleted code with any % stripped, but only when that form's
            // Num is 0.
            sdsForm.DeleteCommand = "DELETE WebOA_AffairForm FROM WebOA_AffairForm INNER JOIN WebOA_AffairKind ON WebOA_AffairForm.Code=WebOA_AffairKind.Pcode WHERE Pcode = REPLACE(@original_Code + '','%','') AND (SELECT Num FROM WebOA_AffairForm WHERE Pcode = REPLACE(@original_Code + '','%','')) =0 " + sdsForm.DeleteCommand;

            // Leaves edit mode so the rebound grid does not point at a removed row.
            GridView1.EditIndex = -1;
            GridView1.DataBind();
            FormView0.DataBind();
            fmvForm.DataBind();
        }
        #endregion

        protected void lbtNewNode_Command(object sender, CommandEventArgs e)
        {
            FormView0.ChangeMode(FormViewMode.Insert);
        }

        protected void lbtSetForm_Command(object sender, CommandEventArgs e)
        {
            fmvForm.DataBind();
            fmvForm.Visible = true;
        }

        #region 修改节点
        protected void lbtEdit_Command(object sender, CommandEventArgs e)
        {
            int p = GridView1.PageIndex;
            GridView1.PageIndex = 0;

            // A 4-character argument is a top-level code, so the kind filter is cleared; otherwise
            // the first four characters pick the kind. For example, "01020003" selects "0102".
            ddlKind.SelectedValue = (e.CommandArgument.ToString().Length == 4 ? "" : e.CommandArgument.ToString().Substring(0, 4));

            FormView0.ChangeMode(FormViewMode.Edit);
            sdsNode.SelectParameters.Clear();
            SqlDataSource0.SelectParameters["Code"].DefaultValue = e.CommandArgument.ToString();
            FormView0.DataBind();

            // Starting from page 0, each grid page is bound in turn and searched for the code in
            // cell 1. Running off the end means the node is not in the user's list, so the form
            // falls back to Insert mode.
            while (GridView1.PageIndex < GridView1.PageCount)
            {
                GridView1.DataBind();
                if (GridView1.Rows.Cast<GridViewRow>().Any(row => row.Cells[1].Text == e.CommandArgument.ToString()))
                {
                    break;
                }
                GridView1.PageIndex = GridView1.PageIndex + 1;
            }
            if (GridView1.PageIndex == GridView1.PageCount)
            {
                ltlAlert.Text = Lib.Alert("您将要修改的节点编号不存在或越权");
                FormView0.ChangeMode(FormViewMode.Insert);
            }
            // Restores the page the user was viewing before the search.
            GridView1.PageIndex = p;
        }
        #endregion

        protected WebOA.ProfileCommon Profile = new WebOA.ProfileCommon();

        /// <summary>
        /// The upload control lives inside the FormView template, so it is looked up on each
        /// access; the result is null if the current template lacks it.
        /// </summary>
        protected FileUpload fupImage
        {
            get { return FormView0.FindControl("fupImage") as FileUpload; }
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // For a select, AffectedRows gives the number of rows returned, which is shown as the
            // node total.
            if (e.Exception == null) lblTotal.Text = "共有" + e.AffectedRows + "个节点";
        }

        /// <summary>
        /// Sets the HTML attribute rather than the ReadOnly property, so the browser blocks typing
        /// but the posted value is still accepted on postback.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "readonly";
        }

        protected void lbxTarget_DataBound(object sender, EventArgs e)
        {
            // Preselects the items named in the comma-separated Target. An empty Target selects
            // "0000", and codes that are not in the list are skipped.
            string target = FormView0.DataItem == null ? "" : Convert.ToString(DataBinder.Eval(FormView0.DataItem, "Target"));
            foreach (string code in (target == "" ? "0000" : target).Split(','))
            {
                ListItem li = ((ListBox)sender).Items.FindByValue(code);
                if (li != null) li.Selected = true;
            }
        }
    }
}
