namespace Web.Show
{
    public partial class View
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
