/*
 * Fills the page's literal, on first load only, with a stored layout body from Web_Sys, choosing
 * the desktop or the mobile row by the session's Mobile flag.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.Archive
{
    /// <summary>图片；产品展示</summary>
    public class Imgs : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing Mobile session entry converts to false, so the desktop layout is used.
                if (!Convert.ToBoolean(Session["Mobile"]))// Web-PC版
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00110003' AND Censor = 1");
                else                                      // Web-移动版
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='001100030001' AND Censor = 1");
            }
        }
    }
}
