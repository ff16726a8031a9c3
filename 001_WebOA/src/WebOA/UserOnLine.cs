using System.Security.Principal;

namespace WebOA
{
    public static class UserOnLine
    {
        /// <summary>True while the user is signed in.</summary>
        public static bool ChkUserOnLine(this IPrincipal user)
        {
            return user != null && user.Identity.IsAuthenticated;
        }
    }
}
