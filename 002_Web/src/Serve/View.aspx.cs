/*
 * On first load, fills the literal with an approved Web_Sys body chosen by whether the session
 * marks the visitor as mobile.
 */
using System;
using System.Web.UI.WebControls;

namespace Web.Serve
{
    public class View : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing Session["Mobile"] converts to false and selects kind 00090002; a true
                // value selects kind 000900020001.
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00090002' AND Censor = 1");
                    return;
                }
                ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000900020001' AND Censor = 1");
            }
        }
    }
}
