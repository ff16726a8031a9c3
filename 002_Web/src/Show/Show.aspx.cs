/*
 * On first load, sets ltlBody to the approved Body of a Web_Sys row, HTML-decoding it first so
 * stored entity-encoded markup renders as markup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.Show
{
    public partial class Show : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0007' AND Censor = 1"));
            }
        }
    }
}
