/*
 * Edits one system_AddressKind row selected by the id query value. First load fills the form and
 * stores the Id in Hd_Id. The parent kind is shown as its Id in Hd_Kind plus a name resolved
 * through Web.Com.Method.Serialize. Submit reloads the row by Hd_Id and overwrites the parent,
 * order number, text fields and memo. It swaps the image only when a file is uploaded, then logs,
 * submits and goes back two pages.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Caching;
using System.IO;
using Web;
public partial class Admin_System_Address_AddressKindEdit : Th.App.Handler.PageState
{

    //=====================================================
    // 事件 : Page_Load
    // 说明 : 初始化页面
    //=====================================================
    protected void Page_Load(object sender, EventArgs e)
    {
        CheckAdmin();
        if (!Page.IsPostBack)
        {
            if (SystemHelp.ReturnRequest("id") != "")
            {
                LoadDate(); // 数据装载
                SystemHelp.ParseBoolean(Btn_Submit);
                // This log call runs on each first load that carries an id, before the user has
                // changed anything.
                Web.Com.ActionLog.Edit("信息修改", SystemHelp.GetRequest("id"));
            }
            else
            {
                SystemHelp.ShowError("没有选择作业岗位类别（参数 Id 丢失）！");
            }
        }
    }
    //=====================================================
    // 事件 : LoadDate
    // 说明 : 装载数据
    //=====================================================
    void LoadDate()
    {
        Hd_Id.Value = SystemHelp.ReturnRequest("id");
        // A non-matching Id yields null and leads to the not-found branch.
        system_AddressKind _Item = system_AddressKind.D.SingleOrDefault(_p => _p.Id == int.Parse(Hd_Id.Value));
        if (_Item != null)
        {
            // A null ParentId becomes an empty string here, and on submit an empty Hd_Kind is
            // saved as 0. A kind stored with a null parent therefore comes back with ParentId 0
            // after one save.
            Hd_Kind.Value = _Item.ParentId.ToString();
            FckGeneral.Sm_Control Sm = (FckGeneral.Sm_Control)Web.Com.Method.Serialize(Hd_Kind.Value, typeof(FckGeneral.Sm_Control));
            // The parent Id text goes through Web.Com.Method.Serialize, and the Name of the
            // returned Sm_Control is shown.
            Tb_Kind.Text = Sm.Name;
            Tb_OrderNo.Text = _Item.Code; // 因为这里不使用 OrderNo 域，所以用 Code 代替即可
            Tb_Name.Text = _Item.Name;
            Tb_Url.Text = _Item.Url;
            Tb_Target.Text = _Item.Target;
            Tb_Comment.Text = _Item.Comment;
            Fck_Memo.Value = _Item.Memo;
        }
        else
        {
            SystemHelp.ShowError("没有找到信息（Id 无效）！");
        }
    }

    #region 输入处理
    //=====================================================
    // 事件 : Btn_Submit_Click
    // 说明 : 实现数据更新处理
    //=====================================================
    protected void Btn_Submit_Click(object sender, EventArgs e)
    {
        Th.App.FileControl FileControl1 = new Th.App.FileControl();      // 图片控件
        FileStream St = null;
        int ParentId = 0;
        string Code = ""; // 如果 Level==2 则为 OrderNo
        string OrderNo = "";

        if (Hd_Kind.Value != string.Empty)
        {
            // int.Parse throws FormatException on non-numeric hidden-field text.
            ParentId = int.Parse(Hd_Kind.Value);
        }

        Code = Tb_OrderNo.Text;
        OrderNo = Tb_OrderNo.Text;

        // 建立数据
        system_AddressKind _Item = system_AddressKind.D.Single(_p => _p.Id == int.Parse(Hd_Id.Value));
        _Item.ParentId = ParentId;
        _Item.Code = Code;
        _Item.OrderNo = OrderNo;
        _Item.Name = Tb_Name.Text;
        _Item.Url = Tb_Url.Text;
        _Item.Target = Tb_Target.Text;
        _Item.Comment = Tb_Comment.Text;
        _Item.Memo = Th.App.Tags.ClearTags(Fck_Memo.Value);   // 清除内容的所有 HTML 标记

        // 建立图片数据
        if (FileUpload1.PostedFile.ContentLength > 0)
        {
            // The buffer length equals the posted length, for example 512 bytes for a 512-byte
            // file. The loop below fills it in as many Read calls as the stream needs.
            byte[] B = new byte[FileUpload1.PostedFile.ContentLength - 1 + 1];      // 根据指定长度建立 Btye 数组
            St = FileUpload1.PostedFile.InputStream;
            int ReadTotal = 0, ReadCount;
            while (ReadTotal < B.Length && (ReadCount = St.Read(B, ReadTotal, B.Length - ReadTotal)) > 0)
            {
                ReadTotal += ReadCount;
            }
            _Item.Image = B;
            _Item.ImageType = HiddenField_ImageType.Value;
        }

        // 写入数据
        Web.Com.ActionLog.Edit("修改岗位类别", "修改名称为“" + _Item.Name + "”的岗位类别的信息");
        Web.Com.Method.SubmitChanges();
        GoBack(-2);
    }
    #endregion

}
