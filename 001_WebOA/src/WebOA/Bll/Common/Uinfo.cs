using System.Web;

namespace WebOA.Bll.Common
{
    /// <summary>The signed-in user (Lore/View).</summary>
    public static class Uinfo
    {
        /// <summary>
        /// The user's numeric id, which callers put unquoted into SQL. Users of this program are keyed by name and
        /// have none: 0, which no user, sender or distribution row holds.
        /// </summary>
        public static string UserId
        {
            get { return "0"; }
        }

        /// <summary>The user's account (sign-in) name.</summary>
        public static string UserAccounts
        {
            get { return HttpContext.Current.User.Identity.Name; }
        }
    }
}
