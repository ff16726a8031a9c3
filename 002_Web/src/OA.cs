/*
 * Helpers of the OA mail pages (OA/Mail): the inbox of a user (the mails whose Recipients name him),
 * its read states, and the moves of one mail for the signed-in user: read, archive, delete; the
 * sending of a mail to outside addresses over SMTP with the user's mail account (WebOA_MailSetting).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Web;

namespace Web
{
    public static class OA
    {
        static string User
        {
            get { return HttpContext.Current.User.Identity.Name; }
        }

        /// <summary>SQL condition: the mail is in the inbox of @Recipient (Recipients lists user names by , or ;).</summary>
        public const string InboxWhere = "(',' + REPLACE(ISNULL(Recipients,''),';',',') + ',' LIKE '%,' + @Recipient + ',%')";

        /// <summary>The read states of the inbox (Receive.aspx's status list).</summary>
        public static string[] GetMailStatusFlowText()
        {
            return new string[] { "待签收", "已签收", "全部" };
        }

        /// <summary>The list filter (DataView) of a read state for the user; read mails carry ",user," in RuleRead.</summary>
        public static string GetMailStatusFilter(string status, string user)
        {
            string read = "ISNULL(RuleRead,'') LIKE '*," + user.Replace("'", "''") + ",*'";
            return status == "待签收" ? "NOT (" + read + ")" : status == "已签收" ? read : "Id > 0";
        }

        /// <summary>The page (of 20) of the inbox on which the mail stands, newest first.</summary>
        public static int GetMailPageIndex(int id)
        {
            return Convert.ToInt32(Lib.Scalar("WebOA_Mail", "SELECT COUNT(*) FROM WebOA_Mail WHERE Censor = 1 AND Subject IS NOT NULL AND " + InboxWhere + " AND Id > @Id", Lib.P("@Recipient", User), Lib.P("@Id", id))) / 20;
        }

        /// <summary>Marks the mail read by its recipient, the user (RuleRead ",a,b,"), counting the view.</summary>
        public static void SetMailRead(string id)
        {
            Lib.Execute("WebOA_Mail", "UPDATE WebOA_Mail SET ViewAmount = ISNULL(ViewAmount,0) + 1, ViewTime = GETDATE(), RuleRead = CASE WHEN ISNULL(RuleRead,'') LIKE '%,' + @User + ',%' THEN RuleRead ELSE ISNULL(NULLIF(RuleRead,''),',') + @User + ',' END, RuleReadText = CASE WHEN ISNULL(RuleRead,'') LIKE '%,' + @User + ',%' THEN RuleReadText ELSE ISNULL(RuleReadText + ',','') + @Name END WHERE Id = @Id AND " + InboxWhere,
                Lib.P("@Id", int.Parse(id)), Lib.P("@User", User), Lib.P("@Recipient", User), Lib.P("@Name", UserName()));
        }

        /// <summary>Takes the mail out of the user's inbox; the sender's own mail (not addressed to him) is deleted.</summary>
        public static void DeleteMail(string id)
        {
            DataRow row = Lib.GetFields("WebOA_Mail", "Addresser, Recipients", "Id = " + int.Parse(id));
            if (row == null) return;
            List<string> rest = new List<string>();
            bool mine = false;
            foreach (string r in Convert.ToString(row["Recipients"]).Split(',', ';'))
            {
                if (r.Trim() == User) mine = true;
                else if (r.Trim() != "") rest.Add(r.Trim());
            }
            if (mine) Lib.Execute("WebOA_Mail", "UPDATE WebOA_Mail SET Recipients = @Rest WHERE Id = @Id", Lib.P("@Id", int.Parse(id)), Lib.P("@Rest", string.Join(",", rest.ToArray())));
            else if (Convert.ToString(row["Addresser"]) == User) Lib.Execute("WebOA_Mail", "DELETE FROM WebOA_Mail WHERE Id = @Id", Lib.P("@Id", int.Parse(id)));
        }

        /// <summary>Archives the mail for the user (WebOA_MailSave, attachments in WebOA_FileIo), then deletes it from his box.</summary>
        public static void SaveMail(string id)
        {
            DataRow row = Lib.GetFields("WebOA_Mail", "*", "Id = " + int.Parse(id));
            if (row == null) return;
            using (SqlConnection conn = new SqlConnection(Lib.ConnWebOA))
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("INSERT INTO WebOA_MailSave (Id, Owner, Subject, Body, Addresser, AddresserText, RecipientsText, SendTime, SaveTime) VALUES (@Id, @Owner, @Subject, @Body, @Addresser, @AddresserText, @RecipientsText, @SendTime, GETDATE())", conn);
                Guid guid = Guid.NewGuid();
                cmd.Parameters.Add("@Id", SqlDbType.UniqueIdentifier).Value = guid;
                cmd.Parameters.AddWithValue("@Owner", User);
                foreach (string f in new[] { "Subject", "Body", "Addresser", "AddresserText", "RecipientsText", "SendTime" })
                    cmd.Parameters.AddWithValue("@" + f, row[f]);
                cmd.ExecuteNonQuery();
                for (int i = 0; i < 10; i++)
                {
                    if (row["File" + i] == DBNull.Value) continue;
                    Guid file = Guid.NewGuid();
                    cmd = new SqlCommand("INSERT INTO WebOA_FileIo (FileGuid, FileName, FileType, FileSize, FileData) VALUES (@FileGuid, @FileName, @FileType, @FileSize, @FileData); UPDATE WebOA_MailSave SET File" + i + "Guid = @FileGuid, File" + i + "Name = @FileName, File" + i + "Size = @FileSize WHERE Id = @Id", conn);
                    cmd.Parameters.Add("@FileGuid", SqlDbType.UniqueIdentifier).Value = file;
                    cmd.Parameters.AddWithValue("@FileName", row["File" + i + "Name"]);
                    cmd.Parameters.AddWithValue("@FileType", row["File" + i + "Type"]);
                    cmd.Parameters.AddWithValue("@FileSize", row["File" + i + "Size"]);
                    cmd.Parameters.Add("@FileData", SqlDbType.VarBinary, -1).Value = row["File" + i];
                    cmd.Parameters.Add("@Id", SqlDbType.UniqueIdentifier).Value = guid;
                    cmd.ExecuteNonQuery();
                }
            }
            DeleteMail(id);
        }

        /// <summary>
        /// Sends the mail to its outside addresses (those with @) over SMTP with the sender's account of
        /// WebOA_MailSetting (passwords stored Base64 by Kit/MailSettings); answers an error text, or "".
        /// </summary>
        public static string SendOutMail(int id)
        {
            DataRow mail = Lib.GetFields("WebOA_Mail", "*", "Id = " + id);
            List<string> to = new List<string>();
            foreach (string r in Convert.ToString(mail["Recipients"]).Split(',', ';'))
                if (r.Contains("@")) to.Add(r.Trim());
            if (to.Count == 0) return "";
            DataRow set = Lib.GetFields("WebOA_MailSetting", "TOP 1 *", "Owner = '" + User.Replace("'", "''") + "' ORDER BY Id");
            if (set == null || Convert.ToString(set["SMTP"]) == "") return "没有设置外部邮箱账号";
            try
            {
                using (MailMessage msg = new MailMessage())
                using (SmtpClient smtp = new SmtpClient(set["SMTP"].ToString(), int.Parse(Convert.ToString(set["SMTP_Port"]) == "" ? "25" : set["SMTP_Port"].ToString())))
                {
                    msg.From = new MailAddress(set["Email"].ToString(), Convert.ToString(set["Name"]));
                    foreach (string t in to) msg.To.Add(t);
                    msg.Subject = mail["Subject"].ToString();
                    msg.Body = Convert.ToString(mail["Body"]);
                    msg.IsBodyHtml = true;
                    msg.SubjectEncoding = msg.BodyEncoding = Encoding.UTF8;
                    for (int i = 0; i < 10; i++)
                        if (mail["File" + i] != DBNull.Value)
                            msg.Attachments.Add(new Attachment(new MemoryStream((byte[])mail["File" + i]), mail["File" + i + "Name"].ToString()));
                    smtp.EnableSsl = (bool)set["SMTP_SSL"];
                    smtp.Timeout = (set["Timeout"] == DBNull.Value ? 60 : Convert.ToInt32(set["Timeout"])) * 1000;
                    if ((bool)set["SMTP_Login"])
                        smtp.Credentials = new NetworkCredential(Convert.ToString(set["SMTP_UserName"]), Password(set["SMTP_Password"]));
                    smtp.Send(msg);
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>A password of WebOA_MailSetting: Base64 as Kit/MailSettings stores it, else as written.</summary>
        public static string Password(object value)
        {
            string s = Convert.ToString(value);
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(s)); }
            catch (FormatException) { return s; }
        }

        public static string UserName()
        {
            return UserData("name", User);
        }

        /// <summary>The user's department (the name of his system_UserKind), as the sign-in keeps it.</summary>
        public static string UserDept()
        {
            return UserData("dept", "");
        }

        static string UserData(string key, string none)
        {
            Dictionary<string, string> data = HttpContext.Current.Session == null ? null : HttpContext.Current.Session["userData"] as Dictionary<string, string>;
            return data == null ? none : data[key];
        }
    }
}
