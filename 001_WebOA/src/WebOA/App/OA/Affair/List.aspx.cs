using System;

namespace WebOA.App.OA.Affair
{
    /// <summary>
    /// My affairs (List.aspx): the affairs the user started (not the finished ones, Team 9999), by date, flow and
    /// keyword; the rows the grid enables (still at the flow's own step) deleted in a batch.
    /// </summary>
    public class List : Find
    {
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            DeleteChecked(GridView1, SqlDataSource1, true);
        }
    }
}
