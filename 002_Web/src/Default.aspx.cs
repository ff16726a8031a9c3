/*
 * Redirects every visitor on load: to the address held in the Args column of the
 * system_Applications row whose Code is SysApplication, or to Login.aspx when that value is null
 * or empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string appQuote = Lib.GetField("system_Applications", "Args", "Code = 'SysApplication'");
            if (string.IsNullOrEmpty(appQuote))
            {
                Response.Redirect("~/Login.aspx");
                return;
            }
            Response.Redirect(appQuote);
        }
    }
}
