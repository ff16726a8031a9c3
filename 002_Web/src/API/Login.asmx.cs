/*
 * Checks a user name and password against the configured ASP.NET membership provider and returns
 * the result as text to script or SOAP callers.
 */
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Web.Security;
using System.Web.Services;

namespace Web.API
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class Login : System.Web.Services.WebService
    {

        [WebMethod]
        public string ValidateUser(string UserName, string PassWord)
        {
            // An empty string means the credentials were accepted. Any other text is the message
            // to show the user.
            string info = "";
            if (!Membership.ValidateUser(UserName, PassWord))
            {
                info = "用户名或密码错误！";
            }
            return info;
        }

    }
}
