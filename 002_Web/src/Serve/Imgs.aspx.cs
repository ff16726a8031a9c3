/*
 * On first load, sets the literal to the Body of an approved Web_Sys record, choosing between two
 * fixed Kind codes by the session's Mobile flag; unlike the news page, the body is used without
 * HTML-decoding.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.Serve
{
    public class Imgs : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00090003' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000900030001' AND Censor = 1");
                }
            }
        }
    }
}
