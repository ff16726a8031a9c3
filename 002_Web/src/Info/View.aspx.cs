/*
 * Code-behind that, on the first load only, fills ltlBody with a published Web_Sys Body chosen by
 * the session's Mobile flag.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.Info
{
    /// <summary>
    /// class Info_View
    /// </summary>
    public class View : System.Web.UI.Page
    {
        /// <summary>
        /// ltlBody
        /// </summary>
        protected Literal ltlBody;

        /// <summary>
        /// Page_Load
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Convert.ToBoolean gives false for a missing session value, so visitors without
                // the flag get kind 00060002 and flagged ones get 000600020001.
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00060002' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000600020001' AND Censor = 1");
                }
            }
        }
    }
}
