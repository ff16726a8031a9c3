/*
 * Stores posted files in the File0..File9 slots of a row of table, creating the row with the first
 * file when no id is posted. The constructor fields choose the table, whether a Kind column is
 * written, and the size unit, so subclasses reuse this code for other tables. Each file is written
 * with its own command over one open connection. After the first insert nId holds the new Id, so
 * later files in the same request fill that row's free slots. The reply lists every stored file as
 * JSON for the page script.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Web;
using System.Web.SessionState;

namespace Web.App.OA.News.Adm
{
    /// <summary>
    /// Attachments of a notice (Post.aspx): the posted files go into the first free File0..File9 of the notice
    /// id (one the user sent), or of a new draft row of the user (Subject NULL) when id is empty. Answers the
    /// stored files as JSON [{id, fid, fileName, fileSize}].
    /// </summary>
    public class Upload : IHttpHandler, IRequiresSessionState
    {
        private readonly string table;
        private readonly bool kind;
        /// <summary>
        /// Sizes are stored rounded up to whole units. For example, unit 1024 and a 1500-byte file
        /// give (1500 + 1023) / 1024 = 2.
        /// </summary>
        private readonly int unit;

        public Upload() : this("WebOA_News", true) { }

        /// <summary>The same handler over another module's items (Lore/Adm, Mail): the table, whether its rows have a Kind,
        /// and the unit of its sizes in bytes.</summary>
        protected Upload(string table, bool kind, int unit = 1)
        {
            this.table = table;
            this.kind = kind;
            this.unit = unit;
        }

        public void ProcessRequest(HttpContext context)
        {
            string user = context.User.Identity.Name;
            string id = context.Request.Form["id"] ?? "";
            int nId = 0;
            // A posted id must parse and name a row whose Addresser is the user, otherwise the
            // reply is 403. An empty id means a new row is created.
            if (id != "" && (!int.TryParse(id, out nId) || Lib.CountCode(table, "Id = " + nId + " AND Addresser = '" + user.Replace("'", "''") + "'") == 0))
            {
                context.Response.StatusCode = 403;
                return;
            }
            StringBuilder json = new StringBuilder();
            using (SqlConnection conn = new SqlConnection(Lib.ConnWebOA))
            {
                conn.Open();
                for (int i = 0; i < context.Request.Files.Count; i++)
                {
                    HttpPostedFile file = context.Request.Files[i];
                    string name = Path.GetFileName(file.FileName);
                    byte[] blob = new byte[file.ContentLength];
                    int read = 0, n;
                    while (read < blob.Length && (n = file.InputStream.Read(blob, read, blob.Length - read)) > 0) read += n;
                    SqlCommand cmd = new SqlCommand("", conn);
                    // @Kind is added only for tables whose rows have a Kind.
                    if (kind) cmd.Parameters.AddWithValue("@Kind", context.Request.Form["kind"] ?? "");
                    cmd.Parameters.AddWithValue("@Addresser", user);
                    cmd.Parameters.AddWithValue("@AddresserText", global::Web.OA.UserName());
                    cmd.Parameters.Add("@File", SqlDbType.VarBinary, -1).Value = blob;
                    cmd.Parameters.AddWithValue("@FileName", name);
                    cmd.Parameters.AddWithValue("@FileType", file.ContentType ?? "");
                    cmd.Parameters.AddWithValue("@FileSize", (file.ContentLength + unit - 1) / unit);
                    int fid = 0;
                    // nId 0 means no row exists yet. The insert puts this file in File0, so fid
                    // stays 0.
                    if (nId == 0)
                    {
                        cmd.CommandText = "INSERT INTO " + table + " (" + (kind ? "Kind, " : "") + "Addresser, AddresserText, File0, File0Name, File0Type, File0Size) VALUES (" + (kind ? "@Kind, " : "") + "@Addresser, @AddresserText, @File, @FileName, @FileType, @FileSize); SELECT SCOPE_IDENTITY()";
                        nId = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    else
                    {
                        // The slots are re-read for each file, so a slot filled earlier in this
                        // request counts as taken. For example, with File0Name and File1Name set,
                        // fid becomes 2.
                        DataRow row = Lib.GetFields(table, "File0Name,File1Name,File2Name,File3Name,File4Name,File5Name,File6Name,File7Name,File8Name,File9Name", "Id = " + nId);
                        while (fid <= 9 && row["File" + fid + "Name"].ToString() != "") fid++;
                        // When all ten slots are taken the loop ends, and the remaining files are
                        // neither stored nor listed.
                        if (fid > 9) break;
                        cmd.Parameters.AddWithValue("@Id", nId);
                        // fid is between 0 and 9 here and is spliced into the column names.
                        cmd.CommandText = "UPDATE " + table + " SET File" + fid + " = @File, File" + fid + "Name = @FileName, File" + fid + "Type = @FileType, File" + fid + "Size = @FileSize WHERE Id = @Id";
                        cmd.ExecuteNonQuery();
                    }
                    // fileSize comes from Lib.MaxUnit of the raw byte length, not from the stored
                    // unit size. The name is encoded as a JavaScript string.
                    json.Append((json.Length == 0 ? "" : ",") + "{\"id\":\"" + nId + "\",\"fid\":" + fid + ",\"fileName\":\"" + HttpUtility.JavaScriptStringEncode(name) + "\",\"fileSize\":\"" + Lib.MaxUnit(file.ContentLength) + "\"}");
                }
            }
            context.Response.ContentType = "application/json";
            // With no files posted the reply is "[]".
            context.Response.Write("[" + json + "]");
        }

        public bool IsReusable
        {
            get { return false; }
        }
    }
}
