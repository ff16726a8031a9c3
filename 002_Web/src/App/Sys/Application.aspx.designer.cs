namespace Web.App.Sys
{
    public partial class Application
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.ScriptManager ScriptManager1;

        protected global::System.Web.UI.WebControls.Label lbl_Total;

        protected global::System.Web.UI.WebControls.Label Label13;

        protected global::System.Web.UI.WebControls.TextBox tbx_Keyword;

        protected global::System.Web.UI.WebControls.Button btnSearch;

        protected global::System.Web.UI.WebControls.GridView GridView1;

        protected global::System.Web.UI.WebControls.BulletedList blsMsg;
    }
}
