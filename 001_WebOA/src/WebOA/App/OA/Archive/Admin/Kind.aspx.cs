namespace WebOA.App.OA.Archive.Admin
{
    /// <summary>
    /// Archive kinds (Admin/Kind.aspx): the kind tree and a kind's form (name, downloaders, uploaders, modifiers,
    /// managers picked with the user picker, order, total, censor). A kind is added under the selected one, or at
    /// the top from the empty form, by the archive administrators (roles OaArchiveAdmin, OaAdmin) or the managers
    /// of the selected kind (RuleManage); a kind that holds archives is not deleted.
    /// </summary>
    public partial class Kind : WebOA.App.OA.News.Admin.Kind
    {
        public Kind() : base("WebOA_ArchiveKind", "WebOA_Archive", "OaArchiveAdmin", "文档", new[] { "Read", "Write", "Modify", "Manage" }, false) { }
    }
}
