/*
 * Code-behind for the news category page: as DataList0 binds each approved category, it hides a
 * blank description with its more button, fills a category grid that has no headlines with a
 * fixed-height spacer, and resets SqlDataSource0's connection string when that control
 * initializes.
 */
using System;
using WebOA.UI;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using WebOAUI;

namespace WebOA.App.OA.News
{
    public partial class Item : BasePage
    {
        protected void DataList0_ItemDataBound(Object Sender, DataListItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {

                // Label3 shows the HTML-encoded Comment, so a null or empty comment gives "" and
                // hides both the label and the more button.
                if (((Label)e.Item.FindControl("Label3")).Text == "")
                {
                    ((Label)e.Item.FindControl("Label3")).Visible = false;
                    ((ImageButton)e.Item.FindControl("ibtMore")).Visible = false;

                }




            }
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.EmptyDataRow)
            {
                // Odd row indexes get a 320px spacer and even ones a 340px spacer.
                if ((e.Row.RowIndex % 2) != 0)
                {
                    e.Row.Cells[0].Text = "<div style=\"height:320px\"></div>";
                }
                else
                {
                    e.Row.Cells[0].Text = "<div style=\"height:340px\"></div>";
                }
            }
        }

        /// <summary>
        /// Runs at Init, before any select, and replaces the ConnWebOA string set when the control
        /// was built.
        /// </summary>
        protected void SqlDataSource0_Init(Object Sender, EventArgs e)
        {
            (((SqlDataSource)Sender)).ConnectionString = AppUtility.f_DataSourceInit();
        }
    }
}
