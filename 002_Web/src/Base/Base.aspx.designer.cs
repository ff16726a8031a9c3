namespace Web.Base
{
    public partial class Base
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
