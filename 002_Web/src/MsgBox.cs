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

        /// <summary>Answers only an alert of the message, then goes to url.</summary>
        public static void AlertGo(Page page, string message, string url)
        {
            page.Response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(message) + "');location.href='" + url + "';</script>");
            page.Response.End();
        }
    }
}
