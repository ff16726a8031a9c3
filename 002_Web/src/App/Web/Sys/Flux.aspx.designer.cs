namespace Web.App.Web.Sys
{
    public partial class Flux
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;
        protected global::System.Web.UI.WebControls.Label lbl_Total;
        protected global::System.Web.UI.WebControls.Label TotalFlux;
        protected global::System.Web.UI.WebControls.Label YearFlux;
        protected global::System.Web.UI.WebControls.Label MonthFlux;
        protected global::System.Web.UI.WebControls.Label StartDate;
        protected global::System.Web.UI.WebControls.TextBox Date1;
        protected global::System.Web.UI.WebControls.Button btnSearch;
        protected global::System.Web.UI.WebControls.Label TodayFlux;
        protected global::System.Web.UI.WebControls.Label YesterdayFlux;
        protected global::System.Web.UI.WebControls.Label AvgFlux;
        protected global::System.Web.UI.WebControls.Label MaxFlux;
        protected global::System.Web.UI.WebControls.GridView GridView1;
    }
}
