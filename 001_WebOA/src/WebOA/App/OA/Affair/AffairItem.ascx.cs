using System;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Affair
{
    /// <summary>
    /// Home-panel list of the affairs waiting for the user (AffairItem.ascx on ~/App/Main.aspx): the first 100
    /// pending affairs (Censor 1) whose current node names the user or his unit among its handlers (Recipients); a
    /// finished one (Team 9999) is back with its starter, to read (View.aspx).
    /// </summary>
    public class AffairItem : System.Web.UI.UserControl
    {
        protected SqlDataSource SqlDataSource1;
        protected Image Image1;
        protected Label lblTitle, lblTotal;
        protected ImageButton ibtMore;
        protected GridView GridView1;

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            SqlDataSource1.SelectCommand += " AND " + Web.Lib.MyRule("Recipients", Page.User.Identity.Name, 0) + " ORDER BY Id DESC";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lblTotal.Text = e.AffectedRows.ToString();
        }

        protected void lblTitle_Init(object sender, EventArgs e)
        {
            lblTitle.Text = "待办事务";
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow) e.Row.ToolTip = Convert.ToString(System.Web.UI.DataBinder.Eval(e.Row.DataItem, "Subject"));
        }
    }
}
