using System;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Report
{
    /// <summary>
    /// The published report forms the user is to fill in and has not yet (Receive.aspx), by date and name;
    /// each opens Work.aspx.
    /// </summary>
    public partial class Receive : List
    {
        /// <summary>Narrows a select of WebOA_Report to the published forms the user is to fill in and has not yet.</summary>
        public static void Pending(SqlDataSource sds, string user)
        {
            sds.SelectCommand += " AND Censor = 1 AND " + Web.Lib.MyRule("Recipients", user, 0) + " AND ISNULL(Memo, '') NOT LIKE '%\"' + @UserName + '\"%' ORDER BY Id DESC";
            sds.SelectParameters.Add("UserName", user);
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            Pending((SqlDataSource)sender, User.Identity.Name);
        }
    }
}
