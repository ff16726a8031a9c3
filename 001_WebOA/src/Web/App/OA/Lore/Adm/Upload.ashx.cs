namespace Web.App.OA.Lore.Adm
{
    /// <summary>
    /// Attachments of a knowledge item (Post.aspx): the posted files go into the first free File0..File9 of the item
    /// id (one the user sent), or of a new draft row of the user (Subject NULL) when id is empty. Answers the
    /// stored files as JSON [{id, fid, fileName, fileSize}].
    /// </summary>
    public class Upload : News.Adm.Upload
    {
        public Upload() : base("WebOA_Lore", true, WebOA.App.OA.Lore.List.SizeUnit) { }
    }
}
