/*
 * On first load, shows the approved Web_Sys body of kind 0009, HTML-decoding it so stored encoded
 * markup renders as markup.
 */
using System;
using System.Web.UI.WebControls;

namespace Web.Serve
{
    public class Serve : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0009' AND Censor = 1"));
            }
        }
    }
}
