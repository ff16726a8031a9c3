namespace Web.Show
{
    public partial class List
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
