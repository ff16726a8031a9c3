/*
 * Builds the desktop menu for the signed-in user from system_Applications. Enabled apps are loaded
 * ordered by Number, then filtered in memory to those with no Roles or with a role in common with
 * the user. A shortcut group comes first, followed by one group for each top-level entry. Each
 * group becomes an HTML list item, and its links carry data-code and data-url attributes, with all
 * values encoded.
 */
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
                //我的快捷方式（system_UserDetail.Interest，Kit/Shortcut.aspx 选定）在前
                string[] shortcut = (db.system_UserDetail.Where(u => u.UserName == User.Identity.Name).Select(u => u.Interest).FirstOrDefault() ?? "").Split(',');
                // A shortcut must have a Url, so Interest "A,B" lists only apps A and B that have
                // one. Entries with no ParentCode become group headings, and each group holds the
                // apps whose ParentCode equals the heading's Code.
                var groups = new[] { new { Name = "快捷方式", Apps = list.Where(a => shortcut.Contains(a.Code) && !string.IsNullOrEmpty(a.Url)) } }
                    .Concat(list.Where(a => string.IsNullOrEmpty(a.ParentCode)).Select(g => new { g.Name, Apps = list.Where(a => a.ParentCode == g.Code) }));
                StringBuilder sb = new StringBuilder();
                foreach (var g in groups)
                {
                    sb.Append("<li>" + HttpUtility.HtmlEncode(g.Name) + "<ul>");
                    foreach (var a in g.Apps)
                        sb.Append("<li><a href=\"#\" data-code=\"" + HttpUtility.HtmlAttributeEncode(a.Code) + "\" data-url=\"" + HttpUtility.HtmlAttributeEncode(a.Url) + "\">" + HttpUtility.HtmlEncode(a.Name) + "</a></li>");
                    sb.Append("</ul></li>");
                }
                ltlMenu.Text = sb.ToString();
            }
            ltlUser.Text = HttpUtility.HtmlEncode(User.Identity.Name);
        }
    }
}
