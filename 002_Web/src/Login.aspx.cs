/*
 * Handles sign-in both from the page form and from static web methods. On the first load, a user
 * who is already authenticated is checked against the allowed-IP list for that user in
 * system_UserDetail. An allowed user is sent to the mobile or desktop start page; a user from a
 * disallowed address is signed out. Anyone else sees the title, the notice and a mobile checkbox
 * preset from the Mobile cookie or from browser detection. The login button repeats the IP check,
 * validates with Membership, issues the forms cookie, stores user details in Session and
 * redirects. The login, logout and log web methods return JSON built by string concatenation.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Services;

namespace Web
{
    public partial class Login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only the first GET does the auto-login or form setup; postbacks go through the
            // button handler instead.
            if (!IsPostBack)
            {
                if (User.Identity.IsAuthenticated) //自动登录
                {
                    bool ipAllowed = true; //标记IP允许登录
                    //判断IP是否允许登录 begin
                    string IPs = Lib.GetField("system_UserDetail", "AllowIP", "UserName='" + User.Identity.Name.Replace("'", "''") + "'");
                    // A null or empty AllowIP value means the user has no IP restriction.
                    if (IPs != null && IPs != "")
                    {
                        // An address that does not split into exactly four parts (such as IPv6)
                        // skips the check, so ipAllowed stays true.
                        string[] sArrayIP = Request.UserHostAddress.Split(new Char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                        if (sArrayIP.Length == 4)
                        {
                            IPs = ("," + IPs + ",").Replace(".*,", "." + sArrayIP[sArrayIP.Length - 1] + ",");
                            IPs = IPs.Replace(".*." + sArrayIP[sArrayIP.Length - 1] + ",", "." + sArrayIP[sArrayIP.Length - 2] + "." + sArrayIP[sArrayIP.Length - 1] + ",");
                            IPs = IPs.Replace(".*." + sArrayIP[sArrayIP.Length - 2] + "." + sArrayIP[sArrayIP.Length - 1] + ",", "." + sArrayIP[sArrayIP.Length - 3] + "." + sArrayIP[sArrayIP.Length - 2] + "." + sArrayIP[sArrayIP.Length - 1] + ",");

                            if (!IPs.Contains("," + Request.UserHostAddress + ","))
                            {
                                ipAllowed = false;
                                this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('失败：当前IP地址不允许登录！');</script>");
                                if (Request.Cookies["Mobile"] != null && Convert.ToBoolean(Request.Cookies["Mobile"].Value))
                                    Lib.MyLog("应用日志", 0, "用户“" + User.Identity.Name + "”通过手机自动登录失败！（当前IP不允许登录）", "", Request.UserHostAddress, User.Identity.Name);
                                else
                                    Lib.MyLog("应用日志", 0, "用户“" + User.Identity.Name + "”通过电脑自动登录失败！（当前IP不允许登录）", "", Request.UserHostAddress, User.Identity.Name);
                                // The ticket is cleared before the redirect, so the next visit is
                                // not logged in automatically again.
                                FormsAuthentication.SignOut();
                                Response.Redirect(FormsAuthentication.LoginUrl);
                            }
                        }
                    }
                    //判断IP是否允许登录 end
                    if (ipAllowed)
                    {
                        // The Mobile cookie, set by an earlier mobile login, picks the start page.
                        if (Request.Cookies["Mobile"] != null && Convert.ToBoolean(Request.Cookies["Mobile"].Value))
                        {
                            Lib.MyLog("应用日志", 0, "用户“" + User.Identity.Name + "”通过手机自动登录成功！", "", Request.UserHostAddress, User.Identity.Name);
                            Response.Redirect(@"~/pwa/index.html");//跳转到定制网页 
                        }
                        else
                        {
                            Lib.MyLog("应用日志", 0, "用户“" + User.Identity.Name + "”通过电脑自动登录成功！", "", Request.UserHostAddress, User.Identity.Name);
                            Response.Redirect(@"~/App/Default.aspx");
                        }
                    }
                }
                else //没有自动登录
                {
                    // Application["AppTitle"] must already be set, since ToString is called on it
                    // directly.
                    this.Page.Title = Application["AppTitle"].ToString();

                    ltl_Notice.Text = System.Configuration.ConfigurationManager.AppSettings["Notice"];

                    System.Web.HttpBrowserCapabilities Req = Request.Browser;
                    // cbx_Mobile_Init has already applied the cookie value, so detecting a mobile
                    // device can only switch the box on, never off.
                    if (Req.IsMobileDevice)
                        cbx_Mobile.Checked = true;
                }

                if (Application["AppName"] != null)
                {
                    // A trial marker in the app name triggers the service alert on every first
                    // load of the page.
                    if (Application["AppName"].ToString().Contains("[未注册试用版]"))
                    {
                        ClientScript.RegisterStartupScript(this.GetType(), "", "alert('软件服务期已过，请致辞电：000-0000000  网址：www.vendor.example')", true); 
                    }
                }
            }
        }

        /// <summary>
        /// Init runs before Page_Load, so the saved cookie choice is applied first.
        /// </summary>
        protected void cbx_Mobile_Init(object sender, EventArgs e)
        {
            //先判断是否有Cookies值
            if (Request.Cookies["Mobile"] != null)
                cbx_Mobile.Checked = Convert.ToBoolean(Request.Cookies["Mobile"].Value);
        }

        protected void ibtLogin_Click(object sender, ImageClickEventArgs e)
        {
            // The name is trimmed and lower-cased before both the IP lookup and Membership
            // validation.
            string UserName = tbx_UserName.Text.Trim().ToLower();
            if (UserName != "") //如果用户名为空则页面不响应
            {
                //验证是否允许登录 begin
                bool ipAllowed = true;
                // Single quotes are doubled because the name is embedded in the condition text
                // passed to Lib.GetField.
                string IPs = Lib.GetField("system_UserDetail", "AllowIP", "UserName='" + UserName.Replace("'", "''") + "'");
                if (IPs != null && IPs != "")
                {
                    string[] sArrayIP = Request.UserHostAddress.Split(new Char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
                    if (sArrayIP.Length == 4)
                    {
                        IPs = ("," + IPs + ",").Replace(".*,", "." + sArrayIP[sArrayIP.Length - 1] + ",");
                        IPs = IPs.Replace(".*." + sArrayIP[sArrayIP.Length - 1] + ",", "." + sArrayIP[sArrayIP.Length - 2] + "." + sArrayIP[sArrayIP.Length - 1] + ",");
                        IPs = IPs.Replace(".*." + sArrayIP[sArrayIP.Length - 2] + "." + sArrayIP[sArrayIP.Length - 1] + ",", "." + sArrayIP[sArrayIP.Length - 3] + "." + sArrayIP[sArrayIP.Length - 2] + "." + sArrayIP[sArrayIP.Length - 1] + ",");

                        // No ticket has been issued yet here, so unlike the auto-login path there
                        // is nothing to sign out.
                        if (!IPs.Contains("," + Request.UserHostAddress + ","))
                        {
                            ipAllowed = false;
                            this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('失败：当前IP地址不允许登录！');</script>");
                            if (cbx_Mobile.Checked)
                                Lib.MyLog("应用日志", 0, "用户“" + UserName + "”通过手机手动登录失败！（当前IP不允许登录）", "", Request.UserHostAddress, UserName);
                            else
                                Lib.MyLog("应用日志", 0, "用户“" + UserName + "”通过电脑手动登录失败！（当前IP不允许登录）", "", Request.UserHostAddress, UserName);
                        }
                    }
                }
                //验证是否允许登录 end
                if (ipAllowed)
                {
                    if (Membership.ValidateUser(UserName, tbx_Password.Text))
                    {
                        //设置登录时需要保存的loginTicket信息
                        FormsAuthenticationTicket loginTicket = new FormsAuthenticationTicket(1, UserName, DateTime.Now, DateTime.Now.AddYears(1), cbx_Remember.Checked, "");
                        // The ticket is marked persistent only when Remember is checked; without
                        // an Expires value the cookie lasts only for the browser session.
                        string encryLoginTicket = FormsAuthentication.Encrypt(loginTicket);
                        HttpCookie cookie = new HttpCookie(FormsAuthentication.FormsCookieName, encryLoginTicket);

                        if (cbx_Remember.Checked)
                            cookie.Expires = DateTime.Now.AddYears(50); // 写入50年的cookie（希望浏览器不要删除）

                        Response.Cookies.Add(cookie);
                        //写入保存的角色值（角色值为保存用户部门信息）
                        string[] ud = Lib.GetArray("system_UserDetail INNER JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code", "TrueName, Kind, system_UserKind.Name AS deptName, FileSize, MsgAmount", "UserName='" + UserName.Replace("'", "''") + "'");
                        // With no detail row, the defaults are the upper-cased user name, empty
                        // kind, department and size, and "1" for the last entry.
                        if (ud == null)
                        {
                            ud = new string[] { UserName.ToUpper(), "", "", "", "1" };
                        }

                        // Keys map to the selected columns in order: TrueName, Kind, deptName,
                        // FileSize and MsgAmount. The ?? guards against null entries in the array.
                        Session["userData"] = new Dictionary<string, string>()
                        {
                            { "user", UserName ?? "" },
                            { "name", ud[0] ?? "" },
                            { "kind", ud[1] ?? "" },
                            { "dept", ud[2] ?? "" },
                            { "size", ud[3] ?? "" },
                            { "mass", ud[4] ?? "" },
                        };
                        
                        if (cbx_Mobile.Checked) //选中手机版则跳转到定制网页无须其他判断
                        {
                            // The Mobile cookie is kept for a year so that the next auto-login
                            // goes to the mobile page.
                            Response.Cookies["Mobile"].Value = cbx_Mobile.Checked.ToString();
                            Response.Cookies["Mobile"].Expires = DateTime.Now.AddYears(1); //年限set 1 YEAR

                            Lib.MyLog("应用日志", 0, "用户“" + UserName + "”通过手机手动登录成功！", "", Request.UserHostAddress, UserName);

                            Response.Redirect(@"~/pwa/index.html");//跳转到定制网页;
                        }
                        else
                        {
                            // A past expiry tells the browser to delete any existing Mobile
                            // cookie.
                            Response.Cookies["Mobile"].Expires = DateTime.Now.AddYears(-1);

                            Lib.MyLog("应用日志", 0, "用户“" + UserName + "”通过电脑手动登录成功！", "", Request.UserHostAddress, UserName);

                            Response.Redirect(@"~/App/Default.aspx");
                        }
                    }
                    else
                    {
                        this.ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('失败：用户名或密码错误！');</script>");
                        if (cbx_Mobile.Checked)
                            Lib.MyLog("应用日志", 0, "用户“" + UserName + "”通过手机手动登录失败！", "", Request.UserHostAddress, UserName);
                        else
                            Lib.MyLog("应用日志", 0, "用户“" + UserName + "”通过电脑手动登录失败！", "", Request.UserHostAddress, UserName);
                    }
                }
            }
        }

        /// <summary>
        /// No cookie is set on the response; the cookie name and encrypted ticket are returned for
        /// the caller to store. The ticket is always persistent, and UserName is used as given,
        /// without the trim and lower-casing that the button applies.
        /// </summary>
        [WebMethod]
        public static string login(string UserName, string PassWord)
        {
            // data starts as the JSON empty string "" so the output stays valid on failure; on
            // success it becomes {"cookieName":…,"cookieValue":…}.
            string data = "\"\"";
            string error = "";

            // The IP check runs before password validation, in the same order as the button
            // handler.
            if (!IPAllowed(UserName, HttpContext.Current.Request.UserHostAddress))
            {
                error = "当前IP地址不允许登录！";
            }
            else if (Membership.ValidateUser(UserName, PassWord))
            {
                FormsAuthenticationTicket loginTicket = new FormsAuthenticationTicket(1, UserName, DateTime.Now, DateTime.Now.AddYears(1), true, "");
                string encryLoginTicket = FormsAuthentication.Encrypt(loginTicket);
                data = "{\"cookieName\":\"" + FormsAuthentication.FormsCookieName + "\",\"cookieValue\":\"" + encryLoginTicket + "\"}";
            }
            else
            {
                error = "用户名或密码错误！";
            }

            return "{\"data\":" + data + ",\"error\":\"" + error + "\"}";
        }

        /// <summary>
        /// Applies the same wildcard expansion as the page handlers, but reads AllowIP through
        /// Lib.Value2Sql. An empty list or a non-IPv4 address returns true early.
        /// </summary>
        private static bool IPAllowed(string UserName, string address)
        {
            string IPs = Lib.Value2Sql("system_UserDetail", "AllowIP", "UserName", UserName);
            if (IPs == null || IPs == "")
                return true;
            string[] sArrayIP = address.Split(new Char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if (sArrayIP.Length != 4)
                return true;
            IPs = ("," + IPs + ",").Replace(".*,", "." + sArrayIP[sArrayIP.Length - 1] + ",");
            IPs = IPs.Replace(".*." + sArrayIP[sArrayIP.Length - 1] + ",", "." + sArrayIP[sArrayIP.Length - 2] + "." + sArrayIP[sArrayIP.Length - 1] + ",");
            IPs = IPs.Replace(".*." + sArrayIP[sArrayIP.Length - 2] + "." + sArrayIP[sArrayIP.Length - 1] + ",", "." + sArrayIP[sArrayIP.Length - 3] + "." + sArrayIP[sArrayIP.Length - 2] + "." + sArrayIP[sArrayIP.Length - 1] + ",");
            return IPs.Contains("," + address + ",");
        }

        /// <summary>
        /// Moves LastActivityDate back past the online window before signing out, and returns the
        /// forms cookie name so the caller can clear it.
        /// </summary>
        [WebMethod]
        public static string logout()
        {
            MembershipUser mu = Membership.GetUser();
            if (mu != null)
            {
                // With a 20-minute UserIsOnlineTimeWindow, 21 minutes are subtracted, so
                // Membership no longer counts the user as online.
                mu.LastActivityDate = mu.LastActivityDate.Subtract(new TimeSpan(0, Membership.UserIsOnlineTimeWindow + 1, 0));
                Membership.UpdateUser(mu);
            }
            FormsAuthentication.SignOut();

            return "{\"data\":\"" + FormsAuthentication.FormsCookieName + "\",\"error\":\"\"}";
        }

        /// <summary>
        /// Logs a successful mobile login for the current identity; way is inserted into the log
        /// text as given.
        /// </summary>
        [WebMethod]
        public static string log(string way)
        {
            Lib.MyLog("应用日志", 0, "用户“" + HttpContext.Current.User.Identity.Name + "”通过手机" + way + "登录成功！", "", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.User.Identity.Name);

            return "{\"data\":\"登录日志记录成功！\",\"error\":\"\"}";
        }
    }
}
