namespace Web.App.Web.Serve.Adm
{
    public partial class Post
    {
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected global::System.Web.UI.WebControls.HiddenField hdfId;
        protected global::System.Web.UI.WebControls.HiddenField hdfUser;
        protected global::System.Web.UI.WebControls.HiddenField hdfUserText;
        protected global::System.Web.UI.WebControls.FormView FormView1;
    }
}
