using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.News
{
    /// <summary>
    /// Notices of a kind (List.aspx?Kind=): the list of the kinds the user may read, and the notice chosen
    /// (id=, page= keep the list's page), whose view is counted.
    /// </summary>
    public partial class List : WebOA.UI.GridPage
    {
        protected SqlDataSource SqlDataSource1, SqlDataSource2;
        protected GridView GridView1;
        protected FormView FormView1;
        protected HiddenField _Id;
        protected HtmlForm form1;
        private readonly string table;
        private readonly Func<string, string> readRule;
        private readonly int unit;

        public List() : this("WebOA_News", View.ReadRule) { }

        /// <summary>The same page over another module's items (Lore/List): the table, its read rule and the unit of its sizes in bytes.</summary>
        protected List(string table, Func<string, string> readRule, int unit = 1)
        {
            this.table = table;
            this.readRule = readRule;
            this.unit = unit;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                _Id.Value = Request.QueryString["id"];
                int page;
                if (int.TryParse(Request.QueryString["page"], out page)) GridView1.PageIndex = page;
            }
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            ((SqlDataSource)sender).SelectCommand += " AND " + readRule(User.Identity.Name) + " ORDER BY " + table + ".Id DESC";
        }

        protected void SqlDataSource2_Init(object sender, EventArgs e)
        {
            ((SqlDataSource)sender).SelectCommand += " AND " + readRule(User.Identity.Name);
        }

        private bool counted;

        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            DataRowView row = (DataRowView)FormView1.DataItem;
            if (row == null) return;
            if (!IsPostBack && !counted)
            {
                counted = true; // the update makes the FormView bind again
                SqlDataSource2.UpdateParameters["ViewTime"].DefaultValue = DateTime.Now.ToString();
                SqlDataSource2.Update();
            }
            ClientScript.RegisterStartupScript(GetType(), "files", View.FilesScript(row.Row, "File.ashx", unit), true);
        }

        // The notice shown is the list's current row.
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow && Convert.ToString(DataBinder.Eval(e.Row.DataItem, "Id")) == _Id.Value) e.Row.Font.Bold = true;
        }
    }
}
