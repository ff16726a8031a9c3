namespace Web.App.OA.Lore.Adm
{
    /// <summary>
    /// Posts a knowledge item (OA/Lore/Adm/Post.aspx), or edits (mode=edit&amp;id=) or reads (mode=read&amp;id=) one: into a
    /// kind the user may write to (the kind's RuleWrite). Attachments go up first through Upload.ashx into
    /// the user's draft row (Subject NULL), whose Id hdfId keeps; the post then fills that row.
    /// </summary>
    public partial class Post : News.Adm.Post
    {
        public Post() : base("WebOA_Lore", WebOA.App.OA.Lore.List.SizeUnit) { }
    }
}
