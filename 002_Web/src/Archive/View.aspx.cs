/*
 * Fills the page's literal, on first load only, with the desktop or mobile article-view layout
 * body stored in Web_Sys, chosen by the session's Mobile flag.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.Archive
{
    /// <summary>文章查看</summary>
    public class View : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))// Web-PC版
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00110002' AND Censor = 1");
                else                                      // Web-移动版
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='001100020001' AND Censor = 1");
            }
        }
    }
}
