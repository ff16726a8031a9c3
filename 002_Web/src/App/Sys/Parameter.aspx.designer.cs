namespace Web.App.Sys
{
    public partial class Parameter
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Menu Menu1;

        protected global::System.Web.UI.WebControls.MultiView MultiView1;

        protected global::System.Web.UI.WebControls.View View1;

        protected global::System.Web.UI.WebControls.View View2;

        protected global::System.Web.UI.WebControls.View View3;

        protected global::System.Web.UI.WebControls.View View4;

        protected global::System.Web.UI.WebControls.Label lbl_SysMsg;
    }
}
