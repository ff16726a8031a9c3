namespace Web.App.OA.Mail
{
    /// <summary>
    /// Attachments of a mail (Post.aspx): the posted files go into the first free File0..File9 of the mail
    /// id (one the user sent), or of a new draft row of the user (Subject NULL) when id is empty. Answers the
    /// stored files as JSON [{id, fid, fileName, fileSize}].
    /// </summary>
    public class Upload : News.Adm.Upload
    {
        public Upload() : base("WebOA_Mail", false) { }
    }
}
