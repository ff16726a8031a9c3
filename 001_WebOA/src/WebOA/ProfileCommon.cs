using System;
using System.Security.Principal;
using System.Web;

namespace WebOA
{
    /// <summary>
    /// The user profile the affair pages read as Profile (Adm/_Flow.aspx): the signed-in user, his roles (comma list)
    /// and Total, a setting he keeps for the session.
    /// </summary>
    public class ProfileCommon
    {
        public IPrincipal User
        {
            get { return HttpContext.Current.User; }
        }

        public string Roles
        {
            get { return string.Join(",", System.Web.Security.Roles.GetRolesForUser()); }
        }

        public string Total
        {
            get { return Convert.ToString(HttpContext.Current.Session["Total"]); }
            set { HttpContext.Current.Session["Total"] = value; }
        }
    }
}
