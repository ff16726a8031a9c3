namespace Web
{
    /// <summary>
    /// The membership provider that web.config names: Mono's SqlMembershipProvider, whose reset passwords hold no comma.
    /// Mono draws them from a set of marks that holds one, yet refuses a comma in ChangePassword's old password, and
    /// Sys/User and Kit/UserDetail hand it the reset password they get.
    /// </summary>
    public class SqlMembershipProvider : System.Web.Security.SqlMembershipProvider
    {
        public override string GeneratePassword()
        {
            string password;
            do password = base.GeneratePassword();
            while (password.IndexOf(',') >= 0);
            return password;
        }
    }
}
