using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Affair.Admin
{
    /// <summary>
    /// Flow kinds and their nodes (Admin/Kind.aspx) over WebOA_AffairKind: a flow is a top-level row (ParentId 0, the
    /// applicant's step), its nodes are its children (Code = flow code + 4 digits), handled in the order OrderNo, Code
    /// or sent to the nodes of Target. With no flow chosen, New makes a flow; with one chosen, a node of it.
    /// </summary>
    public class Kind : System.Web.UI.Page
    {
        protected SqlDataSource SqlDataSource1, SqlDataSource0, sdsForm;
        protected DropDownList ddlKind;
        protected Label lblTotal, lblKeyword;
        protected LinkButton lbtNew, lbtSetForm;
        protected TextBox tbxKeyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected FormView FormView0, fmvForm;
        protected HtmlForm form1;

        const string Table = "WebOA_AffairKind";
        string newCode;

        protected void Page_Load(object sender, EventArgs e)
        {
            // The head's uEditor script tag (not in the site) runs on into the page's blank string resource: left open, it
            // swallows the form in a browser. The head renders its title, style sheet and jQuery (the form dialog closes with it).
            Header.SetRenderMethodDelegate((w, head) =>
            {
                foreach (Control c in head.Controls) c.RenderControl(w);
                w.Write("<script src=\"../../../../Scripts/jquery-1.min.js\"></script>");
            });
            if (!IsPostBack) FillKinds("");
            SqlDataSource0.SelectParameters["Code"].DefaultValue = Convert.ToString(ViewState["Code"]);
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            lbtSetForm.DataBind();
        }

        void FillKinds(string selected)
        {
            ddlKind.Items.Clear();
            ddlKind.Items.Add(new ListItem("*全部流程", ""));
            ddlKind.DataBind();
            if (ddlKind.Items.FindByValue(selected) != null) ddlKind.SelectedValue = selected;
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lblTotal.Text = "共有" + e.AffectedRows + "个节点";
        }

        protected void lbtNew_Command(object sender, CommandEventArgs e)
        {
            FormView0.ChangeMode(FormViewMode.Insert);
        }

        protected void lbtSetForm_Command(object sender, CommandEventArgs e)
        {
            fmvForm.Visible = true;
            fmvForm.DataBind();
        }

        protected void lbtEdit_Command(object sender, CommandEventArgs e)
        {
            ViewState["Code"] = SqlDataSource0.SelectParameters["Code"].DefaultValue = e.CommandArgument.ToString();
            FormView0.ChangeMode(FormViewMode.Edit);
        }

        // Moves the uploaded seal into @Image/@ImageType; "清除" empties them (ImageType '' stores NULL); with neither,
        // an update keeps the stored seal (NULLs) and an insert stores none.
        protected void SqlDataSource0_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            FileUpload fup = FormView0.FindControl("fupImage") as FileUpload;
            CheckBox empty = FormView0.FindControl("cbxImageEmpty") as CheckBox;
            bool insert = e.Command.CommandText.TrimStart().StartsWith("INSERT", StringComparison.OrdinalIgnoreCase);
            DbParameter image = e.Command.CreateParameter();
            image.ParameterName = "@Image";
            image.DbType = DbType.Binary;
            image.Value = DBNull.Value;
            e.Command.Parameters.Add(image);
            if (fup != null && fup.HasFile)
            {
                image.Value = fup.FileBytes;
                e.Command.Parameters["@ImageType"].Value = System.IO.Path.GetExtension(fup.FileName);
            }
            else if (insert || (empty != null && empty.Checked)) e.Command.Parameters["@ImageType"].Value = "";
            else e.Command.Parameters["@ImageType"].Value = DBNull.Value;
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "readonly";
        }

        // Selects the node's targets ("0000", go to the next node, when it has none).
        protected void lbxTarget_DataBound(object sender, EventArgs e)
        {
            ListBox lbx = (ListBox)sender;
            string target = FormView0.DataItem == null ? "" : Convert.ToString(DataBinder.Eval(FormView0.DataItem, "Target"));
            if (target == "") target = "0000";
            foreach (string code in target.Split(','))
            {
                ListItem li = lbx.Items.FindByValue(code.Trim());
                if (li != null) li.Selected = true;
            }
        }

        protected void cbxCensor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Enabled = Roles.IsUserInRole("OaAffairAdmin") || Roles.IsUserInRole("OaAdmin");
        }

        string Targets()
        {
            List<string> codes = new List<string>();
            ListBox lbx = FormView0.FindControl("lbxTarget") as ListBox;
            if (lbx != null) foreach (ListItem li in lbx.Items) if (li.Selected) codes.Add(li.Value);
            return codes.Contains("0000") ? "" : string.Join(",", codes);
        }

        bool BadImage()
        {
            FileUpload fup = FormView0.FindControl("fupImage") as FileUpload;
            if (fup == null || !fup.HasFile || Web.Lib.ConfirmExtension(fup.FileName, ".jpg.gif.png.bmp")) return false;
            lblTotal.Text = "不支持上传此类型的图片文件！请重新选择";
            return true;
        }

        protected void FormView0_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            if (BadImage()) { e.Cancel = true; return; }
            string flow = ddlKind.SelectedValue;
            newCode = Web.Lib.NewCode(Table, flow);
            e.Values["Code"] = newCode;
            e.Values["ParentId"] = flow == "" ? "0" : Web.Lib.GetId(Table, flow);
            e.Values["Target"] = Targets();
        }

        protected void FormView0_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            if (e.Exception != null) return;
            lblTotal.Text = "保存成功！";
            if (ddlKind.SelectedValue == "") FillKinds(newCode);
            GridView1.DataBind();
        }

        protected void FormView0_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            if (BadImage()) { e.Cancel = true; return; }
            e.NewValues["Target"] = Targets();
        }

        protected void FormView0_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            if (e.Exception != null) return;
            lblTotal.Text = "保存成功！";
            FillKinds(ddlKind.SelectedValue);
            GridView1.DataBind();
        }

        protected void FormView0_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            if (e.Exception != null) return;
            ViewState["Code"] = null;
            FormView0.ChangeMode(FormViewMode.Insert);
            FillKinds(ddlKind.SelectedValue);
            GridView1.DataBind();
        }
    }
}
