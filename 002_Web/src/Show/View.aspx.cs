/*
 * On first load, fills ltlBody with the approved Body of a Web_Sys row, choosing a different Kind
 * row when the session is marked Mobile.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.Show
{
    public partial class View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing Mobile entry converts to false, so such sessions get the non-mobile
                // body.
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00070002' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000700020001' AND Censor = 1");
                }
            }
        }
    }
}
