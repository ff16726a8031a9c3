namespace Web.App
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.Literal ltlUser;
        protected global::System.Web.UI.WebControls.Literal ltlMenu;
    }
}
