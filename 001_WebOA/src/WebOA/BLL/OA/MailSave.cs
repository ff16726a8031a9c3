using System;
using System.Data;

namespace WebOA.BLL.OA
{
    /// <summary>An archived mail (WebOA_MailSave, Mail/Save.aspx): its row, read by Id.</summary>
    public class MailSave
    {
        readonly DataTable table;

        MailSave(DataTable table)
        {
            this.table = table;
        }

        public static MailSave GetModel(Guid id)
        {
            return new MailSave(Web.Lib.GetTable("WebOA_MailSave", "*", "Id = '" + id + "'"));
        }

        /// <summary>The rows of the model (the one archived mail).</summary>
        public DataRow[] Select(bool all)
        {
            return table.Select();
        }
    }
}
