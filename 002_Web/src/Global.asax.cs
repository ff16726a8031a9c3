/*
 * Sets application-wide values at startup and a per-user profile at session start.
 * Application_Start installs a custom browser capabilities provider and stores the registration
 * name, application name, title text, licence value and upgrade value from the licence array for
 * the configured ProductCode. Session_Start, for authenticated users, loads name, department and
 * quota fields into a userData dictionary, using defaults when no detail row exists.
 */
using System;
using System.Web;
using System.Web.SessionState;

using System.Collections.Generic;

namespace Web
{
    public class Global : System.Web.HttpApplication
    {

        protected void Application_Start(object sender, EventArgs e)
        {
            System.Web.Configuration.HttpCapabilitiesBase.BrowserCapabilitiesProvider = new BrowserCapabilitiesProvider();
            // The title reads Product entries 0 to 4 and Upgrade reads entry 5, so the returned
            // array needs at least six items.
            string[] Product = Lib.GetLicenses(System.Configuration.ConfigurationManager.AppSettings["ProductCode"]);

            Application["RegName"] = Product[0];
            Application["AppName"] = Product[1];
            // Product[4] adds a bracketed expiry suffix only when it is not empty.
            Application["AppTitle"] = Product[0] + Product[1] + " [" + Product[2] + " " + Product[3] + "用户] " + (string.IsNullOrEmpty(Product[4]) ? "" : "[" + Product[4] + "到期]");
            Application["AppLicense"] = Product[3];

            Application["Upgrade"] = Product[5];
        }

        protected void Session_Start(object sender, EventArgs e)
        {
            if (User.Identity.IsAuthenticated)
            {
                string[] rs = Lib.GetArray("system_UserDetail INNER JOIN system_UserKind ON system_UserDetail.Kind = system_UserKind.Code", "TrueName, Kind, system_UserKind.Name AS deptName, FileSize, MsgAmount", "UserName='" + User.Identity.Name.Replace("'", "''") + "'");
                if (rs == null)
                {
                    // Fallback row: the upper-cased user name as display name, empty kind,
                    // department and size, and 1 for the last field.
                    rs = new string[] { User.Identity.Name.ToUpper(), "", "", "", "1" };
                }
                // Each null becomes an empty string, so readers of userData can use every key
                // without null checks.
                Session["userData"] = new Dictionary<string, string>() { {"user", User.Identity.Name ?? ""}, {"name", rs[0] ?? ""}, {"kind", rs[1] ?? ""}, {"dept", rs[2] ?? ""}, {"size", rs[3] ?? ""}, {"mass", rs[4] ?? ""} };
            }
        }

        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
        }

        protected void Application_AuthenticateRequest(Object sender, EventArgs e)
        {
        }

        protected void Application_Error(Object sender, EventArgs e)
        {
        }

        protected void Session_End(Object sender, EventArgs e)
        {
        }

        protected void Application_End(Object sender, EventArgs e)
        {
        }
    }
}
