namespace Web.App.Common
{
    public partial class SelectMyUser
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TreeView TreeView1;

        protected global::System.Web.UI.WebControls.Button btn_Clear;

        protected global::System.Web.UI.WebControls.DropDownList ddl_Expand;

        protected global::System.Web.UI.WebControls.Button btn_Ok;
    }
}
