namespace Web.Show
{
    public partial class Show
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
