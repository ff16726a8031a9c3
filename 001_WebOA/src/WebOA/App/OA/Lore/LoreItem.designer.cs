namespace WebOA.App.OA.Lore
{
    public partial class LoreItem
    {
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.Label lbl_Total;
    }
}
