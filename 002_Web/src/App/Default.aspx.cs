using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;

namespace Web.App
{
    /// <summary>
    /// 桌面：列出当前用户的角色允许的应用（system_Applications），在框架中打开
    /// </summary>
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            this.Title = Convert.ToString(Application["AppTitle"]);
            using (DB db = new DB())
            {
                string[] mine = Roles.GetRolesForUser(User.Identity.Name);
                //角色为空的所有项，及以当前用户所在的角色保存的项
                var list = db.system_Applications.Where(a => a.Enable == true).OrderBy(a => a.Number).ToList()
                    .Where(a => a.Roles == null || mine.Any(role => ("," + a.Roles + ",").Contains("," + role + ","))).ToList();
                StringBuilder sb = new StringBuilder();
                foreach (var g in list.Where(a => string.IsNullOrEmpty(a.ParentCode)))
                {
                    sb.Append("<li>" + HttpUtility.HtmlEncode(g.Name) + "<ul>");
                    foreach (var a in list.Where(a => a.ParentCode == g.Code))
                        sb.Append("<li><a href=\"#\" data-code=\"" + HttpUtility.HtmlAttributeEncode(a.Code) + "\" data-url=\"" + HttpUtility.HtmlAttributeEncode(a.Url) + "\">" + HttpUtility.HtmlEncode(a.Name) + "</a></li>");
                    sb.Append("</ul></li>");
                }
                ltlMenu.Text = sb.ToString();
            }
            ltlUser.Text = HttpUtility.HtmlEncode(User.Identity.Name);
        }
    }
}
