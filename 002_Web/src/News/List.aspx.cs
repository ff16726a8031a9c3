/*
 * On first load, the page body is filled from the Web_Sys Body field with Censor = 1, choosing one
 * of two Kind codes depending on whether the session is flagged Mobile.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.News
{
    public class List : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))
                { ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00050001' AND Censor = 1"); }
                else
                { ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000500010001' AND Censor = 1"); }
            }
        }
    }
}
