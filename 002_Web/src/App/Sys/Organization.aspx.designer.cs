namespace Web.App.Sys
{
    public partial class Organization
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.WebControls.HiddenField hdf_SelectVal;

        protected global::System.Web.UI.WebControls.TreeView TreeView1;

        protected global::System.Web.UI.WebControls.FormView FormView1;
    }
}
