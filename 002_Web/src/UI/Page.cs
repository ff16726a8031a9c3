using System;
using System.Web.UI.WebControls;

namespace Web.UI
{
    /// <summary>
    /// Base of the OA inbox page (OA/Mail/Receive.aspx): its SqlDataSource1 lists the mails addressed to the
    /// signed-in user (Web.OA.InboxWhere), and its status filter (ddlStatus: 待签收, 已签收, 全部) is turned into
    /// the list filter of that read state.
    /// </summary>
    public class Page : System.Web.UI.Page
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            SqlDataSource sds = FindControl("SqlDataSource1") as SqlDataSource;
            if (sds == null) return;
            sds.Selecting += delegate (object s, SqlDataSourceSelectingEventArgs a)
            {
                a.Command.CommandText = a.Command.CommandText.Replace(" WHERE (", " WHERE " + Web.OA.InboxWhere + " AND (");
                System.Data.Common.DbParameter p = a.Command.CreateParameter();
                p.ParameterName = "@Recipient";
                p.Value = User.Identity.Name;
                a.Command.Parameters.Add(p);
            };
            sds.Filtering += delegate (object s, SqlDataSourceFilteringEventArgs a)
            {
                for (int i = 0; i < a.ParameterValues.Count; i++)
                    a.ParameterValues[i] = Web.OA.GetMailStatusFilter(Convert.ToString(a.ParameterValues[i]), User.Identity.Name);
            };
        }
    }
}
