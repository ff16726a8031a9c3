namespace Web.Base
{
    public partial class List01
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
