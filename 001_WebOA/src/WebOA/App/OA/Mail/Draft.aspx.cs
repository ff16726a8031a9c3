namespace WebOA.App.OA.Mail
{
    /// <summary>
    /// Drafts (Draft.aspx): the user's unsent mails by date and keyword, each opened in Post.aspx?mode=edit to be
    /// sent; checked rows deleted in a batch.
    /// </summary>
    public partial class Draft : List
    {
        public Draft() : base("草稿") { }
    }
}
