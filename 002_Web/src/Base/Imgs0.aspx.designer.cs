namespace Web.Base
{
    public partial class Imgs0
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
