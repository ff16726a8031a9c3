namespace WebOA.App.OA.Lore.Adm
{
    public partial class List
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.WebControls.HiddenField Addresser;

        protected global::System.Web.UI.WebControls.Label lbl_Total;

        protected global::System.Web.UI.WebControls.TextBox Date1;

        protected global::System.Web.UI.WebControls.TextBox Date2;

        protected global::System.Web.UI.WebControls.DropDownList ddl_Kind;

        protected global::System.Web.UI.WebControls.CheckBoxList cbl_Limit;

        protected global::System.Web.UI.WebControls.Label Label13;

        protected global::System.Web.UI.WebControls.TextBox tbx_Keyword;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
