namespace WebOA.App.OA.Affair.Adm
{
    public partial class Flow
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.WebControls.DropDownList ddlKind;

        protected global::System.Web.UI.WebControls.Label lblTotal;

        protected global::System.Web.UI.WebControls.LinkButton lbtNewNode;

        protected global::System.Web.UI.WebControls.LinkButton lbtSetForm;

        protected global::System.Web.UI.WebControls.Label lblKeyword;

        protected global::System.Web.UI.WebControls.TextBox tbxKeyword;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource0;

        protected global::System.Web.UI.WebControls.FormView FormView0;

        protected global::System.Web.UI.WebControls.SqlDataSource sdsForm;

        protected global::System.Web.UI.WebControls.FormView fmvForm;

        protected global::System.Web.UI.WebControls.Literal ltlAlert;

        protected global::System.Web.UI.WebControls.SqlDataSource sdsNode;
    }
}
