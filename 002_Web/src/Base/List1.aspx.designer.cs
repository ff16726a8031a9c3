namespace Web.Base
{
    public partial class List1
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
