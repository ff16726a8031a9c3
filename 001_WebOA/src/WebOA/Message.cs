using System.Web;
using System.Web.UI;

namespace WebOA
{
    /// <summary>Messages to the user of the current page (Lore/Adm/Kind).</summary>
    public static class Message
    {
        /// <summary>Shows the message in an alert when the page loads in the browser.</summary>
        public static void Show(string message)
        {
            Page page = (Page)HttpContext.Current.Handler;
            page.ClientScript.RegisterStartupScript(typeof(Message), "message", "alert('" + HttpUtility.JavaScriptStringEncode(message) + "');", true);
        }
    }
}
