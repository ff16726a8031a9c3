using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.News
{
    /// <summary>
    /// Reads one notice (View.aspx): only where the user may read its kind (the kind's RuleRead), or posted it,
    /// or manages the kind. The view is counted and the reader added to the notice's readers (RuleRead).
    /// </summary>
    public partial class View : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected FormView FormView1;

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            ((SqlDataSource)sender).SelectCommand += " AND " + ReadRule(User.Identity.Name);
        }

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            DataRowView row = (DataRowView)FormView1.DataItem;
            if (row == null)
            {
                ClientScript.RegisterStartupScript(GetType(), "refused", "alert('失败：该信息不存在或您没有浏览权限！');", true);
                return;
            }
            if (!IsPostBack) Web.Lib.MyView("WebOA_News", (int)row["Id"], User.Identity.Name);
            ClientScript.RegisterStartupScript(GetType(), "files", FilesScript(row.Row, "File.ashx"), true);
        }

        /// <summary>SQL condition on WebOA_News joined to WebOA_NewsKind: the user reads the kind, posted the notice or manages the kind.</summary>
        internal static string ReadRule(string user)
        {
            return "(" + Web.Lib.MyRule("WebOA_NewsKind.RuleRead", user, 1) + " OR WebOA_News.Addresser = '" + user.Replace("'", "''") + "' OR " + Web.Lib.MyRule("WebOA_NewsKind.RuleManage", user, 0) + ")";
        }

        /// <summary>Script that lists the notice's attachments (File0..File9) as links to the file handler in the element 'Files'
        /// (their sizes in the unit given, in bytes).</summary>
        internal static string FilesScript(DataRow row, string url, int unit = 1)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i <= 9; i++)
            {
                string name = Convert.ToString(row["File" + i + "Name"]);
                if (name == "") continue;
                sb.Append("<a href=\"" + url + "?id=" + row["Id"] + "&fid=" + i + "\">" + HttpUtility.HtmlEncode(name) + "</a> (" + Web.Lib.MaxUnit(Convert.ToInt64(row["File" + i + "Size"]) * unit) + ") ");
            }
            return sb.Length == 0 ? "" : "document.getElementById('Files').innerHTML = '附件：" + HttpUtility.JavaScriptStringEncode(sb.ToString()) + "';";
        }
    }
}
