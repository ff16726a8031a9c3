using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.News
{
    /// <summary>
    /// Notice search (Find.aspx) over the kinds the user may read: by date, kind and keyword (subject, attachment
    /// name, sender), and by status (read or unread by the user: the notice's readers, RuleRead); checked rows
    /// are marked read.
    /// </summary>
    public partial class Find : WebOA.UI.GridPage
    {
        protected SqlDataSource SqlDataSource1;
        protected HiddenField Addresser;
        protected Label lblTotal, Label13;
        protected TextBox Date1, Date2, tbx_Keyword;
        protected DropDownList ddl_Kind, ddlStatus;
        protected CheckBoxList cbl_Limit;
        protected Button btnSearch;
        protected GridView GridView1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) ddl_Kind.DataBind();
        }

        // The select's WHERE is three OR'ed branches: the read rule applies to all of them.
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            SqlDataSource sds = (SqlDataSource)sender;
            int i = sds.SelectCommand.IndexOf(" WHERE ");
            sds.SelectCommand = sds.SelectCommand.Substring(0, i) + " WHERE " + View.ReadRule(User.Identity.Name) + " AND (" + sds.SelectCommand.Substring(i + 7) + ") ORDER BY WebOA_News.Id DESC";
            sds.Selected += delegate (object s, SqlDataSourceStatusEventArgs a) { if (a.Exception == null) lblTotal.Text = "共找到" + a.AffectedRows + "条信息。"; };
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        // Values are filter expressions on the rows (FilterExpression "{0}"): all, unread, read by the user.
        protected void ddlStatus_Init(object sender, EventArgs e)
        {
            DropDownList ddl = (DropDownList)sender;
            string read = "(',' + IsNull(RuleRead,'') + ',') LIKE '*," + User.Identity.Name.Replace("'", "''").Replace("*", "[*]").Replace("%", "[%]") + ",*'";
            ddl.Items.Add(new ListItem("全部", ""));
            ddl.Items.Add(new ListItem("未读", "NOT " + read));
            ddl.Items.Add(new ListItem("已读", read));
        }

        protected void lbtReadAll_Click(object sender, EventArgs e)
        {
            foreach (string id in Checked(GridView1)) Web.Lib.MyView("WebOA_News", Convert.ToInt32(id), User.Identity.Name);
            GridView1.DataBind();
        }
    }
}
