namespace WebOA.App.OA.Archive
{
    public partial class View
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected global::System.Web.UI.WebControls.Label lbl_Total;
        protected global::System.Web.UI.WebControls.TextBox tbx_Keyword;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.TreeView TreeView1;
        protected global::System.Web.UI.WebControls.HiddenField hdfKind;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.Panel Panel;
        protected global::System.Web.UI.WebControls.Label lby_result;
    }
}
