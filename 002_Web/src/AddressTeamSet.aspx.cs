/*
 * Saves which check-box items belong to one address and team pair within a place. The address and
 * team Ids come from the TeamManage session keys, and the place comes from Hd_PlaceId. The
 * selected item values are joined into one string and stored on the matching
 * system_Address_AddressTeam row. That row is created when absent and updated otherwise, then the
 * change is logged and submitted.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Web;

public partial class Admin_System_Address_AddressTeamSet : Th.App.Handler.PageState
{

    protected void Page_Load(object sender, EventArgs e)
    {
        CheckAdmin();
        if (!Page.IsPostBack)
        {
            SystemHelp.ParseBoolean(Btn_Submit);
        }
    }
    /// <summary>
    /// Clears the selection on the page only; nothing is stored until Submit.
    /// </summary>
    protected void Btn_Clear_Click(object sender, EventArgs e)
    {
        for (int i = 0; i < CheckBoxList.Items.Count; i++)
        {
            CheckBoxList.Items[i].Selected = false;
        }
    }

    protected void Btn_Submit_Click(object sender, EventArgs e)
    {
        int TeamId = 0;
        int AddressId = 0;
        int PlaceId = 0;

        string FunctionStr = null;

        // 判读设置区域 
        if (Hd_PlaceId.Value != string.Empty)
        {
            PlaceId = int.Parse(Hd_PlaceId.Value);
        }
        else
        {
            SystemHelp.ShowError("没有选中参数 PlaceId！");
        }

        // 判读参数
        if (Session["TeamManageAddressId"] != null)
        {
            // The session values are stored as text and parsed, and int.Parse throws on
            // non-numeric content.
            AddressId = int.Parse(Session["TeamManageAddressId"].ToString());
        }
        else
        {
            SystemHelp.ShowError("没有选中参数 AddressId！");
        }

        if (Session["TeamManageTeamId"] != null)
        {
            TeamId = int.Parse(Session["TeamManageTeamId"].ToString());
        }
        else
        {
            SystemHelp.ShowError("没有选中参数 TeamId！");
        }

        // 建立功能字段
        if (CheckBoxList.SelectedIndex == -1)
        {
            SystemHelp.ShowError("没有选中作业人员组！");
        }
        else
        {
            // Each selected value is followed by a semicolon, so items "3" and "7" give "3;7;".
            // FunctionStr starts as null, which string concatenation treats as empty, and stays
            // null when nothing is selected.
            for (int n = 0; n < CheckBoxList.Items.Count; n++)
            {
                if (CheckBoxList.Items[n].Selected == true)
                {
                    FunctionStr += CheckBoxList.Items[n].Value + ";";
                }
            }
        }

        // 建立数据资料
        var _Item = system_AddressTeam.D.Single(_p => _p.Id == TeamId); // 引用作业人员组数据资料
        // The address, team and place Ids together pick one link row; SingleOrDefault throws if
        // more than one matches.
        system_Address_AddressTeam _System_Address_AddressTeam = system_Address_AddressTeam.D.SingleOrDefault(_p => _p.AddressId == AddressId && _p.AddressTeamId == TeamId && _p.PlaceId == PlaceId);
        if (_System_Address_AddressTeam == null)
        {
            _System_Address_AddressTeam = new system_Address_AddressTeam();
            _System_Address_AddressTeam.AddressId = AddressId; // 记录岗位
            _System_Address_AddressTeam.AddressTeamId = TeamId; // 记录群组
            _System_Address_AddressTeam.Function = FunctionStr; // 记录群组作业人员
            _System_Address_AddressTeam.PlaceId = PlaceId; // 记录地区
            _System_Address_AddressTeam.CreateDate = DateTime.Now; // 记录日期
            system_Address_AddressTeam.D.InsertOnSubmit(_System_Address_AddressTeam);
        }
        else
        {
            // An existing row keeps its Ids and gets only the new function string and the current
            // time.
            _System_Address_AddressTeam.Function = FunctionStr; // 记录群组作业人员
            _System_Address_AddressTeam.CreateDate = DateTime.Now; // 记录日期
        }
        var _Address = system_Address.D.Single(_p => _p.Id == AddressId); // 引用岗位数据资料
        Web.Com.ActionLog.Edit("作业人员设置", "“" + _Address.Name + "”设置了人员组“" + _Item.Name + "”");
        Web.Com.Method.SubmitChanges();
        GoBack(-2);
    }

}
