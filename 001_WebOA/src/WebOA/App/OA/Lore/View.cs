/*
 * Shows one item, picked by the id query value, with its attachment list. On load, a viewer gets
 * in through a relation row, a from=my or flg=im query value, being the poster, or the admin
 * account. A viewer who gets in adds a view and has an unread relation row marked read; anyone
 * else gets a script that closes the window. After the form view binds, used attachment slots
 * become an HTML list. Each entry links to File.ashx, gets an open or preview icon by extension,
 * and gets a download link that Download grants by its own check.
 */
namespace WebOA.App.OA.Lore
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using WebOA.Bll;
    using WebOA.Bll.Common;
    using WebOA.Dal;

    public partial class View : System.Web.UI.Page
    {
        /// <summary>
        /// Parsed on every read; a missing or non-numeric id gives 0.
        /// </summary>
        int LoreId
        {
            get
            {
                int id;
                int.TryParse(Request.QueryString["id"], out id);
                return id;
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The checks short-circuit in order, so the relation count runs on every load and
            // later lookups run only when earlier checks fail. The relation test needs a count of
            // exactly "1".
            if (ODAL.GetValue("select count(*) from WebOA_Lore_Relation where loreId = " + LoreId + " and handlerId = " + Uinfo.UserId) == "1"
                || Request.QueryString["from"] == "my"
                || Request.QueryString["flg"] == "im"
                || ODAL.GetValue("select addresser from WebOA_Lore where id = " + LoreId) == Uinfo.UserId
                || Uinfo.UserAccounts == "admin")
            {
                // Each allowed load adds one view, repeat visits included. The relation update
                // only touches rows with Status below 1, so ViewDate keeps the time of the first
                // read.
                this.Title = "信息查看";

                //点击数加一 2015-12-16
                ODAL.ExecuteNonQuery(@"update WebOA_Lore set ViewAmount = [ViewAmount] + 1 where Id = " + LoreId);

                //初始化阅读状态
                ODAL.ExecuteNonQuery(@"update WebOA_Lore_Relation set [Status] = 1,ViewDate = '" + DateTime.Now + "' where loreId = " + LoreId + " and handlerId = " + Uinfo.UserId + " and [Status] < 1");
            }
            else
            {
                // Nothing is counted or marked read for a denied viewer.
                Response.Write("<script>window.close();</script>");
            }
        }
        protected void FormView1_DataBound(object sender, EventArgs e)
        {
            // Each of the ten slots, File0 to File9, adds a name and size row only when its name
            // is set, so dt holds the used slots in slot order.
            DataTable dt = ODAL.GetDataTable(string.Format(
                @"SELECT [File0Name] AS Name,[File0Size] AS Size FROM [WebOA_Lore] WHERE File0Name IS NOT NULL AND [Id] = {0}
                UNION ALL SELECT [File1Name],[File1Size] FROM [WebOA_Lore] WHERE File1Name IS NOT NULL AND [Id] = {0}
                UNION ALL SELECT [File2Name],[File2Size] FROM [WebOA_Lore] WHERE File2Name IS NOT NULL AND [Id] = {0}
                UNION ALL SELECT [File3Name],[File3Size] FROM [WebOA_Lore] WHERE File3Name IS NOT NULL AND [Id] = {0}
                UNION ALL SELECT [File4Name],[File4Size] FROM [WebOA_Lore] WHERE File4Name IS NOT NULL AND [Id] = {0}
                UNION ALL SELECT [File5Name],[File5Size] FROM [WebOA_Lore] WHERE File5Name IS NOT NULL AND [Id] = {0}
                UNION ALL SELECT [File6Name],[File6Size] FROM [WebOA_Lore] WHERE File6Name IS NOT NULL AND [Id] = {0}
                UNION ALL SELECT [File7Name],[File7Size] FROM [WebOA_Lore] WHERE File7Name IS NOT NULL AND [Id] = {0}
                UNION ALL SELECT [File8Name],[File8Size] FROM [WebOA_Lore] WHERE File8Name IS NOT NULL AND [Id] = {0}
                UNION ALL SELECT [File9Name],[File9Size] FROM [WebOA_Lore] WHERE File9Name IS NOT NULL AND [Id] = {0}
                "
                , LoreId));

            // i indexes dt.Rows alongside the foreach and also chooses the alternating row class.
            int i = 0;
            string str = "";

            // With no attachments the Files label is never assigned and keeps its markup value.
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    string type = string.Format(@"<a href=""{0}"" title=""{1}"" style=""color: blue;"">{1}</a>"
                        , FileUrl(dt.Rows[i][0].ToString())
                        , HttpUtility.HtmlEncode(dt.Rows[i][0].ToString()));
                    // The extension is the text after the last dot, lowercased. For "a.JPG",
                    // LastIndexOf gives 1 and Substring(2, 3) gives "jpg", so the preview icon is
                    // added. A name with no dot yields the whole name.
                    switch (dt.Rows[i][0].ToString().Substring(dt.Rows[i][0].ToString().LastIndexOf(".") + 1, dt.Rows[i][0].ToString().Length - dt.Rows[i][0].ToString().LastIndexOf(".") - 1).ToLower())
                    {
                        case "htm":
                        case "html":
                            type += string.Format(@"&nbsp;&nbsp;<a href=""{0}"" title=""直接打开"" target=""_blank""><img src=""../../../Content/Images/web/iconGO.png"" style=""border: none;vertical-align: middle;""/></a>", FileUrl(dt.Rows[i][0].ToString()));
                            break;
                        case "jpg":
                        case "jpeg":
                        case "gif":
                        case "png":
                        case "bmp":
                            type += string.Format(@"&nbsp;&nbsp;<a href=""{0}"" title=""预览"" target=""_blank""><img src=""../../../Content/Images/web/iconPreviewCN.gif"" style=""border: none;vertical-align: middle;""/></a>", FileUrl(dt.Rows[i][0].ToString()));
                            break;
                        default:
                            break;
                    }
                    // Rows alternate ass1 and ass0, starting with ass1. The size is shown as
                    // stored, with a K suffix.
                    str += string.Format(@"<li style=""display:block;"" class=""{3}""><span style=""display:block;line-height:28px;"">{0}&nbsp;({1})</span><span style=""display:block;float:right;margin-left:-998px;*margin-left:-1000px;padding-top:5px;width:64px;"">{4}</span></li>", type, dt.Rows[i][1].ToString() + "K", dt.Rows[i][0].ToString().Substring(dt.Rows[i][0].ToString().LastIndexOf(@"\") + 1)
                        , (i % 2 == 0 ? "ass1" : "ass0"), Download(dt.Rows[i][0].ToString()));
                    i++;
                }
                ((Label)FindControl("Files")).Text = str;
            }
        }
        // An attachment, served by File.ashx to whom may read the item.
        string FileUrl(string fileName)
        {
            // The name is URL-encoded so that spaces, ampersands or non-ASCII characters keep the
            // query intact.
            return "File.ashx?id=" + LoreId + "&name=" + HttpUtility.UrlEncode(fileName);
        }
        /// <summary>
        /// Returns either the download link markup or an empty string. The poster, the admin
        /// account or a flg=im request always get the link.
        /// </summary>
        string Download(string fileName)
        {
            //增加判断用户权限下载附件 2017-09-19
            string fileUrl = ConfigurationManager.AppSettings["SystemAttachmentPath"] + fileName; //服务器文件路径
            string l = "";
            // n is the only markup this method can return; l stays empty when no check passes.
            string n = "<a href=\"" + FileUrl(fileName) + "\" target=\"_blank\" title=\"下载\" style='color: blue;'><img src=\"../../../Content/Images/web/iconDownload.png\" style=\"border: none;vertical-align: middle;\"/>下载</a>";

            //判断发布者是否本人
            if (ODAL.GetValue("select addresser from WebOA_Lore where id = " + LoreId) == Uinfo.UserId || Uinfo.UserAccounts == "admin" || Request.QueryString["flg"] == "im")
            {
                l = n;
            }

            //判断是否是阅读者
            else
            {
                if (Request.QueryString["from"] == "my")
                {
                    // The viewer here is neither poster nor admin. A from=my request also needs
                    // exactly one relation row, and any other request gets no link.
                    l = ODAL.GetValue("select count(*) from WebOA_Lore_Relation where loreId = " + LoreId + " and handlerId = " + Uinfo.UserId) == "1" ? n : "";
                }
            }
            
            return l;
        }
    }
}
