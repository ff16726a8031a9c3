/*
 * Shows a stored file's icon, name, type and download link. The file Id comes either from fileid
 * or from a ReferenceId read from the table named by tb for the Id in row, optionally narrowed by
 * the condition in comment. In both cases Th.App.FileControl.GetStoreFile supplies the file
 * details. A missing file or parameter produces a message.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Text.RegularExpressions;
using System.Web.Caching;
using Th.App;
using Web;

public partial class Admin_System_Common_ShowFile : Th.App.Handler.PageState
{
    //=====================================================
    // 事件 : Page_Load
    //=====================================================
    protected void Page_Load(object sender, EventArgs e)
    {
        CheckAdmin();
        if (!Page.IsPostBack)
        {
            Th.App.FileControl FileControl1 = new Th.App.FileControl();

            if (SystemHelp.ReturnRequest("fileid") != "")
            {
                Hd_Id.Value = SystemHelp.ReturnRequest("fileid");
                // int.Parse throws on a non-numeric fileid, and a null result from GetStoreFile
                // leads to the not-found message.
                Th.App.FileControl.FileContent Items = Th.App.FileControl.GetStoreFile(int.Parse(Hd_Id.Value));
                
                if (Items != null)
                {

                    // The icon is a png named after the file extension, taken from the template
                    // folder.
                    Img_Thumbnail.Src = "../../Template/Common/Customize/" + Items.Extension + ".png";
                    Tb_Name.Text = Items.Name;
                    Tb_FileType.Text = Items.Extension;
                    Lb_DownLoad.Text = "<a href=\"" + Items.ServerPath.Replace(Function.ServerPath(), "http://" + Request.Url.Authority + "/") + "\" target=\"_blank\" rel=\"external\">" + Items.Name + "</a>";
                }
                else
                {
                    SystemHelp.ShowMessage("没有找到要显示的图片！");
                }
            }
            else if ((SystemHelp.ReturnRequest("tb") != "" && SystemHelp.ReturnRequest("row") != ""))
            {                
                string table = Tools.HTMLDecode(SystemHelp.ReturnRequest("tb"));
                string rowid = Tools.HTMLDecode(SystemHelp.ReturnRequest("row"));
                string Comment = Tools.HTMLDecode(SystemHelp.ReturnRequest("comment"));
                int RowId;
                object fileid = null;
                // tb must be a name or schema.name of letters, digits and underscores, such as
                // dbo.Files, and row must parse as an int. comment must be empty or one or more
                // column comparisons against a quoted string without inner quotes or an integer,
                // joined by AND or OR, such as Kind = 'doc' AND Size > 10. Any failure leaves
                // fileid null.
                if (table != null && Regex.IsMatch(table, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$") && int.TryParse(rowid, out RowId)
                    && (string.IsNullOrEmpty(Comment) || Regex.IsMatch(Comment, @"^\s*[A-Za-z_][A-Za-z0-9_]*\s*(<=|>=|<>|=|<|>)\s*('[^']*'|-?\d+)(\s+(AND|OR)\s+[A-Za-z_][A-Za-z0-9_]*\s*(<=|>=|<>|=|<|>)\s*('[^']*'|-?\d+))*\s*$", RegexOptions.IgnoreCase)))
                {
                    // For example, tb dbo.Files and row 42 with that comment give SELECT
                    // ReferenceId FROM dbo.Files WHERE Id=42 AND Kind = 'doc' AND Size > 10.
                    string mysql = "SELECT ReferenceId FROM " + table + " WHERE Id=" + RowId;
                    if (Comment != "")
                    {
                        mysql += " AND " + Comment + "";
                    }
                    fileid = SqlHelper.ExecuteScalar(CommandType.Text, mysql);
                }
                if (fileid != null)
                {
                    // ReferenceId must hold integer text, since it is parsed before GetStoreFile
                    // is called.
                    Hd_Id.Value = fileid.ToString();
                    Th.App.FileControl.FileContent Items = Th.App.FileControl.GetStoreFile(int.Parse(Hd_Id.Value));

                    if (Items != null)
                    {

                        Img_Thumbnail.Src = "../../Template/Common/Customize/" + Items.Extension + ".png";
                        Tb_Name.Text = Items.Name;
                        Tb_FileType.Text = Items.Extension;
                        Lb_DownLoad.Text = "<a href=\"" + Items.ServerPath.Replace(Function.ServerPath(), "http://" + Request.Url.Authority + "/") + "\" target=\"_blank\" rel=\"external\">" + Items.Name + "</a>";
                    }
                    else
                    {
                        SystemHelp.ShowMessage("没有找到要显示的图片！");
                    }
                }
                else
                {
                    SystemHelp.ShowMessage("没有找到要显示的图片！");
                }
            }
            else
            {
                SystemHelp.ShowMessage("没有指定要显示的图片（参数丢失）！");
            }
        }
    }
}
