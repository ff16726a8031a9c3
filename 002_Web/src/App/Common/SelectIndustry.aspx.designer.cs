namespace Web.App.Common
{
    public partial class SelectIndustry
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TreeView TreeView1;

        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}
