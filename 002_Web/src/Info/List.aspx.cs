/*
 * On the first request, fills the page's literal with the Body of a Censor = 1 Web_Sys row, using
 * Kind '000600010001' when the session's Mobile flag is true and '00060001' otherwise.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Reflection;

namespace Web.Info
{
    public class List : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    // Unlike Info and Imgs, the body is assigned without HtmlDecode.
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00060001' AND Censor = 1");
                }
                else
                {
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000600010001' AND Censor = 1");
                }
            }
        }
    }
}
