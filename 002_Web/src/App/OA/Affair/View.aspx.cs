using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.OA.Affair
{
    /// <summary>
    /// Reads one affair (View.aspx?Id=): subject, flow, state and handlers, form, the opinions logged so far.
    /// With prn=1 the browser's print dialog opens (the lists' print links).
    /// </summary>
    public class View : Page
    {
        protected HtmlForm form1;
        protected Label lblMsg;
        protected FormView FormView1;

        protected void Page_Load(object sender, EventArgs e)
        {
            int id;
            int.TryParse(Request.QueryString["Id"], out id);
            DataTable dt = Lib.GetTable("WebOA_Affair", "Id, Kind, Subject, Title, RecipientsText, AddresserText, SendTime, Body, Comment", "Id = " + id);
            if (dt.Rows.Count == 0) lblMsg.Text = "该事务不存在！";
            FormView1.DataSource = dt;
            FormView1.DataBind();
            if (Request.QueryString["prn"] == "1") ClientScript.RegisterStartupScript(GetType(), "prn", "window.print();", true);
        }
    }
}
