namespace Web
{
    public partial class Index
    {
        protected global::System.Web.UI.WebControls.Literal ltlBody;
    }
}
