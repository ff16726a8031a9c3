using System.Web;
using System.Web.UI;

namespace Web
{
    public static class MsgBox
    {
        /// <summary>Shows the message in an alert box when the page has loaded.</summary>
        public static void AjaxAlert(Page page, string message)
        {
            page.ClientScript.RegisterStartupScript(typeof(MsgBox), "alert", "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');", true);
        }
    }
}
