/*
 * On first load, puts into ltlBody the Body of the approved Web_Sys record with one fixed Kind
 * code, or with a second code when Session["Mobile"] is true.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.Base
{
    /// <summary>
    /// 简介：View 的摘要说明
    /// </summary>
    public class View : Page
    {
        protected Literal ltlBody;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // A missing session value converts to false, so the first Kind code is the
                // default.
                if (!Convert.ToBoolean(Session["Mobile"]))
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='00040002' AND Censor = 1");
                }
                else
                {
                    ltlBody.Text = Lib.GetField("Web_Sys", "Body", "Kind='000400020001' AND Censor = 1");
                }
            }
        }
    }
}
