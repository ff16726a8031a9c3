/*
 * Runs the report-template admin page, where a grid lists templates and a FormView below it adds
 * or edits one. The edit command sets SqlDataSource0's Code select parameter, switches the form to
 * Edit and binds it, so the form loads that template. Each insert gets ParentId 0 and a code from
 * Web.Lib.NewCode, and every insert, update and delete ends in Done.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Report.Admin
{
    /// <summary>
    /// Report templates (Admin/Kind.aspx): the templates by name, deleted from the grid; the form below adds a
    /// template (a new top-level code) or, after 修改, changes the template of that code.
    /// </summary>
    public partial class Kind : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1, SqlDataSource0;
        protected Label lblTotal, lblKeyword;
        protected LinkButton lbtNew;
        protected TextBox tbxKeyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected FormView FormView0;

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lblTotal.Text = "共有" + e.AffectedRows + "个模板";
        }

        protected void lbtNew_Command(object sender, CommandEventArgs e)
        {
            FormView0.ChangeMode(FormViewMode.Insert);
        }

        protected void lbtEdit_Command(object sender, CommandEventArgs e)
        {
            // Set before the mode change and bind, so the bind that follows selects the clicked
            // template's row.
            SqlDataSource0.SelectParameters["Code"].DefaultValue = e.CommandArgument.ToString();
            FormView0.ChangeMode(FormViewMode.Edit);
            FormView0.DataBind();
        }

        protected void FormView0_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // ParentId 0 makes the new template top-level, and its code is generated here rather
            // than taken from the form.
            e.Values["ParentId"] = 0;
            e.Values["Code"] = Web.Lib.NewCode("WebOA_ReportKind", "");
        }

        protected void FormView0_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Done("成功：当前模板增加成功！");
        }

        protected void FormView0_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Done("成功：当前模板修改成功！");
            // Returns the form to Insert mode, so the next submit adds a new template.
            FormView0.ChangeMode(FormViewMode.Insert);
        }

        protected void FormView0_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            Done("成功：当前模板删除成功！");
        }

        private void Done(string message)
        {
            GridView1.DataBind();
            // Both steps share the key "alert", so a response carries at most one of these
            // messages.
            ClientScript.RegisterStartupScript(GetType(), "alert", "alert('" + message + "');", true);
        }
    }
}
