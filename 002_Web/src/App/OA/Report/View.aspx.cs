/*
 * Shows a report form read-only to its creator or to a user it is sent to. Work.Row supplies the
 * row, Work.Show the header, and Work.Entries the entries kept in Memo. Each entry the viewer may
 * see is rendered through FormTemplate with editing off and bound to rptEntries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.OA.Report
{
    /// <summary>
    /// Reads a report form (View.aspx?id=, opened from List and Worked): to its creator with every entry, to
    /// a user it is sent to with his own entry, each as the form filled in.
    /// </summary>
    public partial class View : Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected Literal ltlTip, ltlSubject, ltlAddresser, ltlRevertTime, ltlRecipients, ltlRuleWrite, ltlBody;
        protected Panel pnlView;
        protected Repeater rptEntries;

        protected void Page_Load(object sender, EventArgs e)
        {
            string user = User.Identity.Name;
            DataRowView row = Work.Row(SqlDataSource1);
            // Addresser is compared with the login ignoring case, so "Li" and "li" match. A null
            // row makes owner false without being read.
            bool owner = row != null && string.Equals(Convert.ToString(row["Addresser"]), user, StringComparison.OrdinalIgnoreCase);
            // The || stops at a null row before Recipients is read. A non-owner must pass
            // Lib.InRule on Recipients with mode 0.
            if (row == null || !owner && !Lib.InRule(Convert.ToString(row["Recipients"]), user, 0))
            {
                ltlTip.Text = "<p>失败：该表单不存在或您没有浏览权限！</p>";
                pnlView.Visible = false;
                return;
            }
            Work.Show(row, ltlSubject, ltlAddresser, ltlRevertTime, ltlBody);
            ltlRecipients.Text = HttpUtility.HtmlEncode(row["RecipientsText"]);
            ltlRuleWrite.Text = HttpUtility.HtmlEncode(row["RuleWriteText"]);
            Dictionary<string, object> entries = Work.Entries(row["Memo"]);
            List<KeyValuePair<string, object>> shown = new List<KeyValuePair<string, object>>();
            foreach (KeyValuePair<string, object> entry in entries)
            {
                // With entries {"a":[..],"b":[..]}, the creator gets both and user "b" gets only
                // his own. Render gets false here, while Work passes true to fill the form in.
                if (owner || string.Equals(entry.Key, user, StringComparison.OrdinalIgnoreCase))
                    shown.Add(new KeyValuePair<string, object>(entry.Key, FormTemplate.Render(Convert.ToString(row["Body"]), entry.Value as IList, false)));
            }
            rptEntries.DataSource = shown;
            rptEntries.DataBind();
        }
    }
}
