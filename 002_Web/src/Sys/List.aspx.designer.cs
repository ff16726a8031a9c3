public partial class Sys_List
{
    protected global::System.Web.UI.WebControls.TextBox tbxKey;

    protected global::System.Web.UI.WebControls.Button btnSubmit;

    protected global::System.Web.UI.WebControls.Label lgl_Msg;

    protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

    protected global::System.Web.UI.WebControls.GridView GridView1;
}
