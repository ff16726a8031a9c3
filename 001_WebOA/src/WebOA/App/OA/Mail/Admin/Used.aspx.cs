/*
 * Reports mailbox usage per user. Page_Load picks accounts from system_UserDetail whose account or
 * real name contains the keyword. For each account it sums the mail bytes through Size, one query
 * per user, and builds an in-memory table of used bytes, quota in MB and percentage used. That
 * table's view is sorted by the expression in ViewState["Sort"], which GridView1_Sorting toggles
 * before it rebuilds everything. MailItem reuses Size for its home panel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Mail.Admin
{
    /// <summary>
    /// Mailbox usage (Admin/Used.aspx): each user's mail (sent, drafts and received, with attachments) against his
    /// MailSpace (MB), by name or account; sorted by a column.
    /// </summary>
    public partial class Used : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Label lblTotal, lblTotals;
        protected Literal Literal1;
        protected TextBox tbxKeyword;
        protected Button btnSearch;
        protected GridView GridView1;

        /// <summary>
        /// A null BodySize counts as zero, and the ten attachment size columns File0Size to
        /// File9Size are added to it.
        /// </summary>
        const string SumSize = "ISNULL(BodySize,0) + File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size";

        /// <summary>Bytes of the user's mail: the mails he wrote and those addressed to him.</summary>
        public static long Size(string user)
        {
            using (SqlConnection conn = new SqlConnection(Web.Lib.ConnWebOA))
            {
                // The user's name is bound as @Recipient. It serves the Addresser test and the
                // InboxWhere condition, and ISNULL turns an empty sum into 0.
                SqlCommand cmd = new SqlCommand("SELECT ISNULL(SUM(" + SumSize + "),0) FROM WebOA_Mail WHERE Addresser = @Recipient OR " + Web.OA.InboxWhere, conn);
                cmd.Parameters.AddWithValue("@Recipient", user);
                conn.Open();
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Doubles quotes and brackets the LIKE wildcards [ and % so the keyword matches
            // literally. An empty keyword gives '%%', which lists every user.
            string key = tbxKeyword.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]");
            DataTable users = Web.Lib.GetTable("system_UserDetail", "UserName, TrueName, ISNULL(MailSpace,0) AS MailSpace",
                "UserName LIKE '%" + key + "%' OR TrueName LIKE '%" + key + "%'");
            DataTable dt = new DataTable();
            dt.Columns.Add("账号");
            dt.Columns.Add("姓名");
            dt.Columns.Add("已用", typeof(long));
            dt.Columns.Add("空间(M)", typeof(int));
            dt.Columns.Add("使用率");
            long total = 0;
            foreach (DataRow u in users.Rows)
            {
                long size = Size(u["UserName"].ToString());
                int space = Convert.ToInt32(u["MailSpace"]);
                total += size;
                // With 52428800 bytes used and a 100 MB space, 52428800*100.0/(100*1048576) gives
                // "50.00%". A space of 0 leaves the rate empty. The L suffix keeps space*1048576
                // in long arithmetic.
                dt.Rows.Add(u["UserName"], u["TrueName"], size, space, space == 0 ? "" : (size * 100.0 / (space * 1048576L)).ToString("0.00") + "%");
            }
            lblTotal.Text = "共" + dt.Rows.Count + "个用户";
            lblTotals.Text = "，已用" + Web.Lib.MaxUnit(total);
            DataView view = dt.DefaultView;
            view.Sort = Convert.ToString(ViewState["Sort"]);
            GridView1.DataSource = view;
            GridView1.DataBind();
        }

        protected void GridView1_Sorting(object sender, GridViewSortEventArgs e)
        {
            // Clicking "姓名" stores "姓名"; clicking it again stores "姓名 DESC"; a third click
            // compares "姓名 DESC" with "姓名", which differ, so it goes back to ascending.
            ViewState["Sort"] = Convert.ToString(ViewState["Sort"]) == e.SortExpression ? e.SortExpression + " DESC" : e.SortExpression;
            // Page_Load has already bound the grid with the old sort before this event, so the
            // table is rebuilt with the new one.
            Page_Load(sender, e);
        }

        // The size in bytes shown with its unit.
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Only the rendered text changes; the table keeps the long, so sorting on this column
            // stays numeric.
            if (e.Row.RowType == DataControlRowType.DataRow) e.Row.Cells[2].Text = Web.Lib.MaxUnit(Convert.ToInt64(((DataRowView)e.Row.DataItem)["已用"]));
        }
    }
}
