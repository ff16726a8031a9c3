/*
 * Takes a message from a sender who signs in with a user name and password. It then checks that
 * the recipient has a TrueName in system_UserDetail. It prefixes the text with the current time
 * and the sender's TrueName, then hands it to Lib.AddMessage. The method returns an empty string
 * on success, or an error text if the credentials or the recipient are rejected.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Web.Script.Services;

namespace Web.API
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class Messenger : System.Web.Services.WebService
    {

        [WebMethod]
        public string AddMessage(string Addresser, string Password, string Recipients, string Message)
        {
            string info = "";
            if (Membership.ValidateUser(Addresser, Password))
            { //验证用户名密码
                // An empty or missing TrueName counts as no such recipient, so a user whose
                // TrueName is blank is rejected too.
                if (String.IsNullOrEmpty(Lib.GetField("system_UserDetail", "TrueName", "UserName = '" + Escape(Recipients) + "'")))
                {
                    info = "消息接收人不存在！";
                }
                else
                {
                    string AddresserName = Lib.GetField("system_UserDetail", "TrueName", "UserName = '" + Escape(Addresser) + "'");
                    // Builds each entry as the timestamp, a space, the sender's TrueName, a line
                    // break, the body and a blank line. For example: "<now>
                    // <name>\r\nhello\r\n\r\n".
                    string NewMessage = System.DateTime.Now.ToString() + " " + AddresserName + "\r\n" + Message + "\r\n\r\n";
                    Lib.AddMessage(Recipients, Addresser, NewMessage);
                }
            }
            else
            {
                info = "用户名或密码错误！";
            }
            return info;
        }

        private static string Escape(string value)
        {
            // Doubles each single quote so the value can sit inside a single-quoted SQL literal.
            // For example, it's becomes it''s. Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
