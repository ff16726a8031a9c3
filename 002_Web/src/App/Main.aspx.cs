/*
 * Hosts the OA affair item user control inside its form; page load does nothing.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App
{
    public class Main : Page
    {
        protected HtmlForm form1;

        // The portal controls of the OA modules.
        protected void Page_Init(object sender, EventArgs e)
        {
            // Adding in Init lets the control join view state and postback handling.
            form1.Controls.Add(LoadControl(typeof(ASP.app_oa_affair_affairitem_ascx), null));
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
