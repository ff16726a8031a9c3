namespace Web.Base
{
    public partial class Imgs1
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
