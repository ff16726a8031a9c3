namespace Web.App.Kit
{
    public partial class Partner
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TreeView TreeView1;

        protected global::System.Web.UI.WebControls.TreeView TreeView2;

        protected global::System.Web.UI.WebControls.HiddenField UserName;

        protected global::System.Web.UI.WebControls.Panel Panel;

        protected global::System.Web.UI.WebControls.DropDownList ddl_Expand;

        protected global::System.Web.UI.WebControls.TextBox tbx_Keyword;

        protected global::System.Web.UI.WebControls.Button btn_Query;

        protected global::System.Web.UI.WebControls.Button btnAdd;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.WebControls.Image imgHelp;

        protected global::System.Web.UI.WebControls.Button btnDel;

        protected global::System.Web.UI.WebControls.FormView FormView1;
    }
}
