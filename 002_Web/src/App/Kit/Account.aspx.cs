/*
 * Hosts a ChangePassword control. After a successful change it writes an application log entry
 * naming the user and the client host address.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
	public partial class Account : System.Web.UI.Page
	{
		protected void Page_Load(object sender, EventArgs e)
		{

		}
		protected void ChangePassword1_ChangedPassword(object sender, EventArgs e)
		{
			Lib.MyLog("应用日志", 0, "用户“" + User.Identity.Name + "”密码修改成功！", "", Request.UserHostAddress, User.Identity.Name);
		}
	}
}
