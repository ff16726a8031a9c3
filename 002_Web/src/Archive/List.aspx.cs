/*
 * Fills the page's literal, on first load only, with the desktop or mobile list layout body stored
 * in Web_Sys, chosen by the session's Mobile flag.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.Archive
{
    /// <summary>文章列表</summary>
    public class List : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))// Web-PC版
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00110001' AND Censor = 1");
                else                                      // Web-移动版
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='001100010001' AND Censor = 1");
            }
        }
    }
}
