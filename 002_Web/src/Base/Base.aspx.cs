/*
 * On first load only, the Body of the Web_Sys record with Kind '0004' and Censor 1 is HTML-decoded
 * into the ltlBody literal.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.Base
{
    /// <summary>
    /// 系统设置:基本信息
    /// </summary>
    public partial class Base : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ltlBody.Text = Server.HtmlDecode(Lib.GetField("Web_Sys", "Body", "Kind='0004' AND Censor = 1"));
            }
        }
    }
}
