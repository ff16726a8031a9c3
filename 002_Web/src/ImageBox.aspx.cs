/*
 * Points a thumbnail image at the GetImage handler for one TBLOB row. The TBLOB Id comes either
 * directly from the id query value, checked against TBLOB, or from a Projects row Id in row joined
 * to TBLOB on Owner. Without either parameter, a message is shown instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Caching;
using Web;

public partial class Admin_System_Common_ImageBox : Th.App.Handler.PageState
{

    #region Load 事件
    //=====================================================
    // 事件 : Page_Load
    // 说明 : 实现页面的图片缩略图展示
    //=====================================================
    protected void Page_Load(object sender, EventArgs e)
    {
        CheckAdmin();
        if (!Page.IsPostBack)
        {
            if (SystemHelp.ReturnRequest("id") != "")
            {
                // SingleOrDefault gives null when no TBLOB row has this Id, which shows the
                // not-found message.
                TBLOB _Item = TBLOB.D.SingleOrDefault(_p => _p.Id == int.Parse(SystemHelp.ReturnRequest("id")));
                if (_Item != null)
                {
                    Hd_Id.Value = SystemHelp.ReturnRequest("id");
                    Img_Thumbnail.Src = "../../Handler/GetImage.aspx?id=" + Hd_Id.Value;
                }
                else
                {
                    SystemHelp.ShowMessage("没有找到要显示的图片！");
                }
            }
            else if ((SystemHelp.ReturnRequest("tb") != "" && SystemHelp.ReturnRequest("row") != ""))
            {
                // The tb value has to be non-empty to enter this branch, but only row is used.
                string rowid = Tools.HTMLDecode(SystemHelp.ReturnRequest("row"));
                int RowId;
                object image = null;
                // Only a row value that parses as an int builds the query; row "42" ends the SQL
                // with "Projects.Id=42". Any other text leaves image null and shows the not-found
                // message.
                if (int.TryParse(rowid, out RowId))
                {
                    string mysql = "SELECT TBLOB.Id AS [Image] FROM TBLOB,Projects WHERE TBLOB.Owner = Projects.Owner AND Projects.Id=" + RowId;
                    image = SqlHelper.ExecuteScalar(CommandType.Text, mysql);
                }
                if (image != null)
                {
                    // The scalar is the TBLOB Id from the first result row, and the handler URL
                    // carries it.
                    Hd_Id.Value = image.ToString();
                    Img_Thumbnail.Src = "../../Handler/GetImage.aspx?id=" + Hd_Id.Value;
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
    #endregion
}
