/*
 * On the first load, fills the body literal with the approved Web_Sys Body for a fixed Kind, and
 * uses a different Kind when the session marks the visitor as mobile.
 */
using System;

namespace Web.Show
{
    /// <summary>
    /// Imgs 的摘要说明
    /// </summary>
    public partial class Imgs : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00070003' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000700030001' AND Censor = 1");
                }
            }
        }
    }
}
