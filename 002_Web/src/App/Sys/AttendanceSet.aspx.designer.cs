namespace Web.App.Sys
{
    public partial class AttendanceSet
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.HiddenField hdf_YearMonth;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::System.Web.UI.WebControls.FormView FormView1;
    }
}
