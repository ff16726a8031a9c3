using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.OA.Report
{
    /// <summary>
    /// Fills in a report form (Work.aspx?Id=, opened from Receive, Worked and the home panel): a user the form is
    /// sent to (Recipients), while it is published and before its deadline, fills in the form made from its Body
    /// (FormTemplate); the values are kept in Memo under "user" (a JSON object user -> values), the user added to
    /// those who did (RuleWrite, RuleWriteText, RevertAmount). Filling in again replaces the entry.
    /// </summary>
    public partial class Work : Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected Literal ltlTip, ltlSubject, ltlAddresser, ltlRevertTime, ltlBody;
        protected Panel pnlWork;
        protected Button btnSave;

        private DataRowView row;

        /// <summary>The form's row, or null.</summary>
        public static DataRowView Row(SqlDataSource sds)
        {
            DataView view = (DataView)sds.Select(DataSourceSelectArguments.Empty);
            return view == null || view.Count == 0 ? null : view[0];
        }

        /// <summary>The entries kept in Memo: user name -> entry.</summary>
        public static Dictionary<string, object> Entries(object memo)
        {
            string json = Convert.ToString(memo);
            return json.StartsWith("{") ? new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json) : new Dictionary<string, object>();
        }

        public static void Show(DataRowView row, Literal subject, Literal addresser, Literal revertTime, Literal body)
        {
            subject.Text = HttpUtility.HtmlEncode(row["Subject"]);
            addresser.Text = HttpUtility.HtmlEncode(row["AddresserText"]);
            revertTime.Text = row["RevertTime"] is DateTime ? ((DateTime)row["RevertTime"]).ToString("yyyy-MM-dd") : "";
            body.Text = Convert.ToString(row["Body"]);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            row = Row(SqlDataSource1);
            if (row == null || !true.Equals(row["Censor"]) || !Lib.InRule(Convert.ToString(row["Recipients"]), User.Identity.Name, 0))
            {
                Refuse("失败：该表单不存在或您不是它的填报人！");
                pnlWork.Visible = false;
                return;
            }
            Show(row, ltlSubject, ltlAddresser, ltlRevertTime, ltlBody);
            if (row["RevertTime"] is DateTime && (DateTime)row["RevertTime"] < DateTime.Today)
            {
                Refuse("失败：该表单已过填报截止日期！");
                return;
            }
            object entry;
            string error;
            Entries(row["Memo"]).TryGetValue(User.Identity.Name, out entry);
            ltlBody.Text = FormTemplate.Render(Convert.ToString(row["Body"]), IsPostBack ? FormTemplate.Read(Convert.ToString(row["Body"]), Request.Form, out error) : entry as IList, true);
        }

        private void Refuse(string message)
        {
            ltlTip.Text = "<p>" + message + "</p>";
            btnSave.Visible = false;
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            string user = User.Identity.Name, error;
            List<string> values = FormTemplate.Read(Convert.ToString(row["Body"]), Request.Form, out error);
            if (error != null)
            {
                ltlTip.Text = "<p>失败：" + error + "</p>";
                return;
            }
            Dictionary<string, object> entries = Entries(row["Memo"]);
            string write = Convert.ToString(row["RuleWrite"]), writeText = Convert.ToString(row["RuleWriteText"]);
            if (!entries.ContainsKey(user))
            {
                write += (write == "" ? "" : ",") + user;
                writeText += (writeText == "" ? "" : ",") + global::Web.OA.UserName();
            }
            entries[user] = values;
            SqlDataSource1.UpdateParameters["Memo"].DefaultValue = new JavaScriptSerializer().Serialize(entries);
            SqlDataSource1.UpdateParameters["RuleWrite"].DefaultValue = write;
            SqlDataSource1.UpdateParameters["RuleWriteText"].DefaultValue = writeText;
            SqlDataSource1.UpdateParameters["RevertAmount"].DefaultValue = entries.Count.ToString();
            SqlDataSource1.Update();
            ltlTip.Text = "<p>成功：表单填报成功！</p>";
        }
    }
}
