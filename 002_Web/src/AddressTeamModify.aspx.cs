/*
 * Shows an address-team assignment for the id query value. First load fills the hidden fields and
 * name boxes, calls LoadAddress and CheckBoxUpdate, and logs the visit using Session PlaceValue.
 * The return button clears the three TeamManage session keys and goes back two pages.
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
public partial class Admin_System_Address_AddressTeamModify : Th.App.Handler.PageState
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
                Hd_Id.Value = SystemHelp.ReturnRequest("id");
                LoadDate(); // 数据装载
                SystemHelp.ParseBoolean(Btn_Submit);
                // Session PlaceValue must already be set, since ToString on a missing entry throws
                // NullReferenceException.
                Web.Com.ActionLog.Add("人员设置", "设置岗位为“岗位区域：" + Session["PlaceValue"].ToString() + "；岗位名称：" + SystemHelp.GetRequest("id") + "”的人员");
            }
        }
    }
    //=====================================================
    // 事件 : LoadDate
    // 说明 : 装载数据
    //=====================================================
    void LoadDate()
    {
        FckGeneral.Sm_Expand Sm = null;
        string TeamId = SystemHelp.ReturnRequest("id");
        // The id query value is looked up as a system_AddressTeam Id with Single, which throws
        // when no team matches. The team's ParentId is what Hd_Team keeps.
        Hd_Team.Value = system_AddressTeam.D.Single(_p => _p.Id == int.Parse(TeamId)).ParentId.ToString();
        Sm = (FckGeneral.Sm_Expand)Web.Com.Method.Serialize(Hd_Team.Value, typeof(FckGeneral.Sm_Expand));
        Tb_Team.Text = Sm.Name;
        // The same id query value is also used as the address value.
        Hd_Address.Value = SystemHelp.ReturnRequest("id");
        Sm = (FckGeneral.Sm_Expand)Web.Com.Method.Serialize(Hd_Address.Value, typeof(FckGeneral.Sm_Expand));
        Tb_Address.Text = Sm.Name;
        // For example, PlaceValue "A" and address name "B" give "A  -->  B".
        Tb_Name.Text = Session["PlaceValue"].ToString() + "  -->  " + Tb_Address.Text;
        LoadAddress();
        CheckBoxUpdate();
    }
    protected void Btn_Return_Click(object sender, EventArgs e)
    {
        // TeamSet loads only when all three keys are present, so clearing them stops a later
        // TeamSet visit from picking up this selection.
        Session["TeamManageTeamId"] = null;
        Session["TeamManageAddressId"] = null;
        Session["TeamManagePlaceId"] = null;
        GoBack(-2);
    }
}
