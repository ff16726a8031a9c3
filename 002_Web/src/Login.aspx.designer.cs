namespace Web
{
    public partial class Login
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.TextBox tbx_UserName;

        protected global::System.Web.UI.WebControls.TextBox tbx_Password;

        protected global::System.Web.UI.WebControls.ImageButton ibtLogin;

        protected global::System.Web.UI.WebControls.CheckBox cbx_Remember;

        protected global::System.Web.UI.WebControls.CheckBox cbx_Mobile;

        protected global::System.Web.UI.WebControls.HyperLink HyperLink1;

        protected global::System.Web.UI.WebControls.Literal ltl_Notice;
    }
}
