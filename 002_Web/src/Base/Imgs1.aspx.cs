/*
 * Shows Web_Sys Body text in the literal, choosing one Kind code for sessions with Mobile false or
 * unset and another for mobile sessions, on the initial request only.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace Web.Base
{
    public partial class Imgs1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Convert.ToBoolean turns a null session entry into false.
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = (string)(Lib.GetField("Web_Sys", "Body", "Kind='00040009' AND Censor = 1"));
                }
                else
                {
                    ltlBody.Text = (string)(Lib.GetField("Web_Sys", "Body", "Kind='000400090001' AND Censor = 1"));
                }
            }
        }

    }
}
