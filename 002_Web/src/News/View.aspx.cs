/*
 * On the first load, fills the body literal with the approved Web_Sys Body for a fixed Kind, using
 * a different Kind when the session flags the visitor as mobile.
 */
using System;

namespace Web.News
{
    /// <summary>
    /// View 的摘要说明
    /// </summary>
    public partial class View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00050002' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000500020001' AND Censor = 1");
                }
            }
        }
    }
}
