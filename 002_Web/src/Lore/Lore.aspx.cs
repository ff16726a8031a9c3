/*
 * On first load, shows the censored Web_Sys Body entry for Kind 0008 after HTML-decoding it, so
 * stored encoded markup renders as HTML.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace Web.Lore
{
    public class Lore : Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0008' AND Censor = 1"));
            }
        }
    }
}
