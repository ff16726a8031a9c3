/*
 * Page code-behind that fills the ltlBody literal with the Body of an approved Web_Sys entry on
 * the first request only, not on postbacks. It picks one Kind code for ordinary sessions and
 * another when the session's Mobile flag is true.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace Web.Lore
{
    /// <summary>
    /// 消息详情的展示页面
    /// </summary>
    public class View : System.Web.UI.Page
    {
        protected Literal ltlBody;

        //页面默认处理
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00080002' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000800020001' AND Censor = 1");
                }
            }
        }
    }
}
