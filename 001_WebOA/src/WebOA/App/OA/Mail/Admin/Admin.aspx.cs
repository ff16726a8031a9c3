namespace WebOA.App.OA.Mail.Admin
{
    /// <summary>
    /// All users' mail (Admin/Admin.aspx) (the shell offers it to OaAdmin): by date and
    /// keyword (sender, subject or attachment); checked rows deleted in a batch. The same page as List.aspx.
    /// </summary>
    public partial class Admin : List
    {
    }
}
