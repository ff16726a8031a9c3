/*
 * Lists items in a grid and shows their total in a label. The Init handler sets the total from a
 * count query built out of the grid's select text; the Selected handler replaces it only when
 * fewer than 100 rows came back.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using WebOA.App.OA.Lore;
namespace WebOA.App.OA.Lore
{
	public partial class LoreItem : System.Web.UI.UserControl
	{
		protected void Page_Load(object sender, EventArgs e)
		{
            GridView1.Columns[2].HeaderText = "公 告 标 题";
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // Fewer than 100 rows means the TOP 100 cap cut nothing, so the row count is exact;
            // otherwise the count set at Init stays.
            if (e.AffectedRows < 100)
            this.lbl_Total.Text =
                e.AffectedRows==0
                ?"0"
                :e.AffectedRows.ToString();
        }
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            //查询字段
            string fldTitle = SqlDataSource1.SelectCommand.Replace("TOP 100", "").Replace("Id,Subject,LEFT (Subject, 18) AS Title,Priority, AddresserText, SendTime", "COUNT(*)");

            // The select text minus TOP 100, with its exact column list swapped for COUNT(*),
            // returns the full total in one cell. Any edit to that column text stops the swap.
            DataTable dtNoRead = Bll.D.GetDataTable(fldTitle);
            this.lbl_Total.Text =
                dtNoRead.Rows.Count==0
                ? "0"
                : dtNoRead.Rows[0][0].ToString();
        }
    }
}
