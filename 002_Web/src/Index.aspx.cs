/*
 * Decides per session whether to serve the mobile or desktop home page and fills the body literal
 * to match. The Mobile flag is first set from browser detection, can be forced by the m query
 * parameter, and is reset to false when no mobile head record exists. The master page, View and
 * Img read this same session flag.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;

namespace Web
{
    public partial class Index : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

            if (Session["Mobile"] == null)
            {
                System.Web.HttpBrowserCapabilities bc = Request.Browser;
                if (bc.IsMobileDevice)
                {
                    Session["Mobile"] = true;
                }
                else
                {
                    Session["Mobile"] = false;
                }
            }

            object m = Request.QueryString["m"];
            if (m != null)
            {
                short mv;
                // Only a value that parses to 1 turns mobile on; any other value that is present,
                // including non-numeric text, turns it off. Example: m=1 forces mobile, while m=0
                // or m=x forces desktop.
                if (short.TryParse(m.ToString(), out mv) && mv == 1)
                {
                    Session["Mobile"] = true;
                }
                else
                {
                    Session["Mobile"] = false;
                }
            }

            if (!this.IsPostBack)
            {
                if (Convert.ToBoolean(Session["Mobile"]))
                {
                    // Kind 00010001 is the mobile head record that the master page reads. If its
                    // subject is empty the session falls back to desktop, and the master page then
                    // also uses the desktop records.
                    if (string.IsNullOrEmpty(Lib.GetField("Web_Sys", "Subject", "Kind = '00010001' AND Censor = 1")))
                    {
                        Session["Mobile"] = false;
                        this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind = '0003' AND Censor = 1");
                    }
                    else
                    {
                        this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind = '00030001' AND Censor = 1");
                    }
                }
                else
                {
                    this.ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind = '0003' AND Censor = 1");
                }
            }

        }

    }
}
