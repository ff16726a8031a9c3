/*
 * Shows the team assigned to an address and offers modify and delete buttons according to session
 * flags. First load hides all three buttons and fills the form through LoadDate, inside a
 * try/catch that turns any exception into a message. When an id is present it then checks the
 * current team's Modify and Delete flags in Session and logs the view. The delete button removes
 * one system_Address_AddressTeam row, and the return button clears the TeamManage session keys.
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

public partial class Admin_System_Address_AddressTeamView : Th.App.Handler.PageState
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
            SystemHelp.ControlVisible(Btn_Submit, false);
            SystemHelp.ControlVisible(Btn_Modify, false);
            SystemHelp.ControlVisible(Btn_Delete, false);
            try
            {
                // A missing or non-numeric team query value makes int.Parse throw inside LoadDate;
                // the catch shows the message and loading goes on.
                LoadDate(); // 数据装载
            }
            catch (Exception Ex)
            {
                SystemHelp.ShowMessage("程序运行出错："+Ex.Message);
            }
            // 读取参数 Id
            if (SystemHelp.ReturnRequest("id") != "")
            {
                Hd_Id.Value = SystemHelp.ReturnRequest("id");
                // The query is deferred and runs only when Count is called for the delete check.
                IQueryable<system_Address_AddressTeam> Items = system_Address_AddressTeam.D.Where(_p => _p.PlaceId == int.Parse(Session["PlaceId"].ToString()) && _p.AddressTeamId == int.Parse(Hd_Id.Value.Trim()));
                // 设定系统按钮
                if ((Session["Admin_Team_" + Session["TeamId"].ToString() + "_Modify"].ToString() == "1") && (Session["Admin_Team_" + Session["TeamId"].ToString() + "_Modify"].ToString() != ""))
                {
                    SystemHelp.ControlVisible(Btn_Modify, true);
                }
                if ((Session["Admin_Team_" + Session["TeamId"].ToString() + "_Delete"].ToString() == "1") && (Session["Admin_Team_" + Session["TeamId"].ToString() + "_Delete"].ToString() != ""))
                {
                    // Delete is offered only when at least one link row exists for this place and
                    // team.
                    if(Items.Count() > 0)
                    {
                        SystemHelp.ControlVisible(Btn_Delete, true);
                    }                    
                }
                // 访问日志
                Web.Com.ActionLog.View("人员查看", "查看岗位为：“" + Session["PlaceValue"].ToString() + "-" + system_Address.D.Single(_p => _p.Id == int.Parse(Hd_Id.Value)).Name + "”所分配的人员组");
            }
            else
            {
                SystemHelp.ShowError("没有指定岗位（参数 Id 丢失）！");
            }
        }
    }
    
    void LoadDate()
    {
        FckGeneral.Sm_Expand Sm = null;

        Hd_Address.Value = SystemHelp.ReturnRequest("id");
        Sm = (FckGeneral.Sm_Expand)Web.Com.Method.Serialize(Hd_Address.Value, typeof(FckGeneral.Sm_Expand));
        Tb_Address.Text = Sm.Name;

        // The team query value is looked up as a system_AddressTeam Id, and that team's ParentId
        // is what Hd_Team holds.
        Hd_Team.Value = system_AddressTeam.D.Single(_p => _p.Id == int.Parse(SystemHelp.ReturnRequest("team"))).ParentId.ToString();
        Sm = (FckGeneral.Sm_Expand)Web.Com.Method.Serialize(Hd_Team.Value, typeof(FckGeneral.Sm_Expand));
        Tb_Team.Text = Sm.Name;

        LoadAddress();
        CheckBoxUpdate();
    }
    protected void Btn_Delete_Click(object sender, EventArgs e)
    {
        DataHandler DataHandler1 = new DataHandler();
        if (Hd_Id.Value != "")
        {
            string P1 = SystemHelp.ReturnRequest("page"); // 记录页面
            // Hd_Id is looked up here as a system_Address_AddressTeam Id. Page_Load compares the
            // same value with AddressTeamId and uses it as a system_Address Id.
            var _Item = system_Address_AddressTeam.D.Single(_p => _p.Id == int.Parse(Hd_Id.Value));
            // The log text reads place, address and team names through the row's relations, so it
            // is built before the delete is queued and submitted.
            Web.Com.ActionLog.Edit("区域人员设置删除", "将岗位区域为“岗位区域：" + _Item.system_Place.Name + "；岗位编号" + _Item.system_Address.Code + "；岗位名称：" + _Item.system_Address.Name + "”的人员组“" + _Item.system_AddressTeam.Name + "”删除");
            system_Address_AddressTeam.D.DeleteOnSubmit(_Item);
            Web.Com.Method.SubmitChanges();
            SystemHelp.ShowMessage("数据删除成功！", "?page=" + P1);
        }
        else
        {
            SystemHelp.ShowError("没有选择要删除的对象！"); // 显示错误信息
        }
    }
    protected void Btn_Return_Click(object sender, EventArgs e)
    {
        Session["TeamManageTeamId"] = null;
        Session["TeamManageAddressId"] = null;
        Session["TeamManagePlaceId"] = null;
        GoBack(-2);
    }
}
