namespace Web.Base
{
    public partial class Imgs
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
