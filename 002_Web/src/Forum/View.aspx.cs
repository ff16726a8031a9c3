/*
 * On first load, fills the page body literal from the Web_Sys record for one of two fixed Kind
 * codes, chosen by the session's Mobile flag. Convert.ToBoolean treats a missing flag as false, so
 * the desktop record is used in that case.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;

namespace Web.Forum
{
    public partial class View : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!this.IsPostBack)
            {
                if (Convert.ToBoolean(Session["Mobile"]))
                {
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='001000020001' AND Censor = 1");
                }
                else
                {
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00100002' AND Censor = 1");
                }
            }
        }
    }
}
