namespace Web.App.Kit
{
    public partial class Account
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.ChangePassword ChangePassword1;
    }
}
