/*
 * Fills the page's literal with the HTML-decoded Body of the Censor = 1 Web_Sys row whose Kind is
 * '0006', on the first request only.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.Info
{
    public class Info : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!(IsPostBack))
            {
                this.ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0006' AND Censor = 1"));
            }
        }
    }
}
