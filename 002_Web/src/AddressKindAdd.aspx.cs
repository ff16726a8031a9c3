/*
 * Creates one system_AddressKind row. Submit copies the parent Id, order number, text fields, a
 * tag-stripped memo and an optional uploaded image into a new entity with Priority 50 and Censor
 * true. It then queues the insert, logs it, submits and goes back two pages.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Caching;
using System.IO;
using Web;

public partial class Admin_System_Address_AddressKindAdd : Th.App.Handler.PageState
{

    protected void Page_Load(object sender, EventArgs e)
    {
        CheckAdmin();
        if (!Page.IsPostBack)
        {
            SystemHelp.ParseBoolean(Btn_Submit);
        }
    }

    #region 输入处理
    //=====================================================
    // 事件 : Btn_Submit_Click
    // 说明 : 实现数据的输入处理
    //=====================================================
    protected void Btn_Submit_Click(object sender, EventArgs e)
    {
        Th.App.FileControl FileControl1 = new Th.App.FileControl();      // 图片控件
        FileStream St = null;
        int ParentId = 0;
        string Code = ""; // 如果 Level==2 则为 OrderNo
        string OrderNo = "";
        int Priority = 50;
        bool Censor = true;

        // 建立参数
        if (Hd_Kind.Value != string.Empty)
        {
            // Unlike the address form, an empty Hd_Kind raises no error: ParentId simply stays 0,
            // and non-numeric text makes int.Parse throw.
            ParentId = int.Parse(Hd_Kind.Value);
        }

        // Code and OrderNo receive the same text, and the edit page refills this box from Code.
        Code = Tb_OrderNo.Text;
        OrderNo = Tb_OrderNo.Text;
        Priority = 50;
        Censor = true;

        // 建立数据
        system_AddressKind _Item = new system_AddressKind();
        _Item.ParentId = ParentId;
        _Item.Code = Code;
        _Item.OrderNo = OrderNo;
        _Item.Censor = Censor;
        _Item.Priority = Priority;
        // Name maps to an NVarChar(50) NOT NULL column, while Url and Comment map to
        // NVarChar(250).
        _Item.Name = Tb_Name.Text;
        _Item.Url = Tb_Url.Text;
        _Item.Target = Tb_Target.Text;
        _Item.Comment = Tb_Comment.Text;
        _Item.Memo = Th.App.Tags.ClearTags(Fck_Memo.Value);   // 清除内容的所有 HTML 标记

        // 建立图片数据
        if (FileUpload1.PostedFile.ContentLength > 0)
        {
            byte[] B = new byte[FileUpload1.PostedFile.ContentLength - 1 + 1];      // 根据指定长度建立 Btye 数组
            St = FileUpload1.PostedFile.InputStream;
            int ReadTotal = 0, ReadCount;
            // Read can return fewer bytes than requested, so it is called again at the new offset
            // until the buffer is full or it returns zero.
            while (ReadTotal < B.Length && (ReadCount = St.Read(B, ReadTotal, B.Length - ReadTotal)) > 0)
            {
                ReadTotal += ReadCount;
            }
            _Item.Image = B;
            _Item.ImageType = HiddenField_ImageType.Value;
        }

        // 写入数据
        system_AddressKind.D.InsertOnSubmit(_Item);
        Web.Com.ActionLog.Add("新增岗位类别", "新增名称为“" + _Item.Name + "”的岗位类别");
        Web.Com.Method.SubmitChanges();
        GoBack(-2);
    }
    #endregion
}
