using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.Common
{
    /// <summary>
    /// File picker (~/App/com/SelectFile.aspx?frm=): the files of one of the user's folders, by file name; the
    /// checked ones go back to the opener in the browser (popup([frm, ids, ids])).
    /// </summary>
    public partial class SelectFile : System.Web.UI.Page
    {
        protected SqlDataSource SqlDataSource1;
        protected HiddenField UserName;
        protected DropDownList ddl_Kind;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HtmlForm form1;

        protected void UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        // The user's folders, bound on every request before the posted choice is applied.
        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            ((DropDownList)sender).DataBind();
        }

        protected void ddl_Kind_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView1.PageIndex = 0;
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType != DataControlRowType.DataRow) return;
            ((HyperLink)e.Row.FindControl("hlk_FileName")).NavigateUrl = "../OA/Files/File.ashx?id=" + DataBinder.Eval(e.Row.DataItem, "Id") + "&down=1";
        }
    }
}
