/*
 * Sends every request for this page on to Find.aspx with the same query string, and ends the
 * current response at once.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.App.OA.Lore
{
    public partial class Lore : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Redirect(string.Format("Find.aspx?{0}", Request.QueryString), true);
        }
    }
}
