using System.Web;

namespace WebOA.Common
{
    /// <summary>Script answers of the OA pages.</summary>
    public static class JS
    {
        /// <summary>Ends the response with an alert of the message and a move to the URL.</summary>
        public static void AlertAndRedirect(string message, string url)
        {
            HttpResponse response = HttpContext.Current.Response;
            response.Write("<script>alert('" + HttpUtility.JavaScriptStringEncode(message) + "');location.href='" + HttpUtility.JavaScriptStringEncode(url) + "';</script>");
            response.End();
        }
    }
}
