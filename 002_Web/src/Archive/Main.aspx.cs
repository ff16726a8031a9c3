/*
 * Shows the Web_Sys body stored under Kind 0011 on first load, HTML-decoded before display and
 * with no mobile variant.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.Archive
{
    /// <summary>首页文章；单篇文章</summary>
    public class Archive : System.Web.UI.Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                this.ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0011' AND Censor = 1"));
            }
        }
    }
}
