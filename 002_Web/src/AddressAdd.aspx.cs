/*
 * Creates one system_Address row from a form. On first load the form needs either an id query
 * value or a Session PlaceId, and otherwise shows an error. On submit it reads the hidden place
 * and kind Ids, the text boxes, the position list and an optional uploaded image into a new
 * entity. It then queues the insert, writes an action log entry, submits and goes back two pages.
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

public partial class Admin_System_Address_AddressAdd : Th.App.Handler.PageState
{

    protected void Page_Load(object sender, EventArgs e)
    {
        CheckAdmin();
        if (!Page.IsPostBack)
        {
            // Convert.ToString returns an empty string for a missing session entry, so a request
            // with neither an id nor a PlaceId takes the error branch.
            if(SystemHelp.ReturnRequest("id") != "" || Convert.ToString(Session["PlaceId"]) != "")
            {
                SystemHelp.ParseBoolean(Btn_Submit);
            }
            else
            {
                SystemHelp.ShowError("没有选择地区（未指定作业区域）！");
            }
        }
    }
    protected void Btn_Submit_Click(object sender, EventArgs e)
    {
        Th.App.FileControl FileControl1 = new Th.App.FileControl();      // 图片控件
        FileStream St = null;
        int PlaceId = 0;
        int AddressKindId = 0;
        string Code = ""; // 如果 Level==2 则为 OrderNo
        string OrderNo = "";
        int Priority = 50;
        bool Censor = true;

        // 建立参数
        if (Hd_Place.Value != string.Empty)
        {
            // int.Parse throws FormatException on non-numeric hidden-field text; an empty field
            // skips the parse and the Id keeps its initial 0.
            PlaceId = int.Parse(Hd_Place.Value);
        }
        else
        {
            SystemHelp.ShowError("没有选择参数区域！");
        }
        if (Hd_AddressKind.Value != string.Empty)
        {
            AddressKindId = int.Parse(Hd_AddressKind.Value);
        }
        else
        {
            SystemHelp.ShowError("没有指定类别！");
        }
        Code = Tb_OrderNo.Text;
        OrderNo = Tb_OrderNo.Text;
        Priority = 50;
        Censor = true;

        // 建立数据
        system_Address _Item = new system_Address();
        _Item.PlaceId = PlaceId;
        // SelectedValue is an empty string when no position is chosen, and int.Parse rejects that
        // with FormatException.
        _Item.Position = int.Parse(Rbl_Position.SelectedValue);
        _Item.AddressKindId = AddressKindId;
        _Item.Code = Code;
        _Item.OrderNo = OrderNo;
        _Item.Censor = Censor;
        _Item.Priority = Priority;
        _Item.Name = Tb_Name.Text;
        _Item.Url = Tb_Url.Text;
        _Item.Target = Tb_Target.Text;
        _Item.Comment = Tb_Comment.Text;
        _Item.Memo = Th.App.Tags.ClearTags(Fck_Memo.Value);   // 清除内容的所有 HTML 标记

        // 建立图片数据
        if (FileUpload1.PostedFile.ContentLength > 0)
        {
            // The length equals ContentLength, so a 2048-byte upload gives a 2048-byte buffer.
            // Read may return fewer bytes than asked, so the loop keeps reading at the new offset
            // until the buffer is full or Read returns zero.
            byte[] B = new byte[FileUpload1.PostedFile.ContentLength - 1 + 1];      // 根据指定长度建立 Btye 数组
            St = FileUpload1.PostedFile.InputStream;
            int Offset = 0;
            while (Offset < B.Length)
            {
                int N = St.Read(B, Offset, B.Length - Offset);
                if (N <= 0) break;
                Offset += N;
            }
            _Item.Image = B;
            _Item.ImageType = HiddenField_ImageType.Value;
        }

        // 写入数据
        system_Address.D.InsertOnSubmit(_Item);
        Web.Com.ActionLog.Add("新增岗位", "新增名称为“" + _Item.Name + "”的岗位");
        Web.Com.Method.SubmitChanges();
        GoBack(-2);
    }

}
