/*
 * Changes the check-box items stored on one system_Address_AddressTeam row, picked by the
 * TeamManage team, address and place Ids in Session. First load shows the team name only when all
 * three keys are set and the row exists. Submit goes ahead only when the row's TeamId equals the
 * session TeamId. It then writes the joined selection and the current time, logs, submits, clears
 * the three keys and goes back two pages.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Web;

public partial class Admin_System_Common_TeamSet : Th.App.Handler.PageState
{
    protected void Page_Load(object sender, EventArgs e)
    {
        CheckAdmin();
        if (!Page.IsPostBack)
        {
            // Without all three keys, LoadPage is skipped and the form stays empty.
            if(Session["TeamManageTeamId"] != null && Session["TeamManageAddressId"] != null && Session["TeamManagePlaceId"] != null)
            {
                LoadPage();
                SystemHelp.ParseBoolean(Btn_Submit);
            }
        }
    }
    private void LoadPage()
    {
        // 这里重新读取 Session 是因为在 IE 中可能会丢掉
        int TeamId = int.Parse(Session["TeamManageTeamId"].ToString()); // 引用群组ID
        int AddressId = int.Parse(Session["TeamManageAddressId"].ToString()); // 引用岗位ID
        int PlaceId = int.Parse(Session["TeamManagePlaceId"].ToString()); // 引用区域ID

        // SingleOrDefault gives null when no link matches the three Ids and throws when more than
        // one does.
        var _Item = system_Address_AddressTeam.D.SingleOrDefault(_p => _p.AddressTeamId == TeamId && _p.AddressId== AddressId && _p.PlaceId== PlaceId );

        if (_Item != null)
        {
            Hd_Team.Value = Session["TeamManageTeamId"].ToString(); // 记录群组
            Tb_Team.Text = _Item.system_AddressTeam.Name; // 记录作业人员组名称
            CheckBoxUpdate();
        }
    }
    protected void Btn_Clear_Click(object sender, EventArgs e)
    {
        // Clears the selection on the page only; nothing is stored until Submit.
        for (int i = 0; i < CheckBoxList.Items.Count; i++)
        {
            CheckBoxList.Items[i].Selected = false;
        }
    }

    protected void Btn_Submit_Click(object sender, EventArgs e)
    {
        // 这里重新读取 Session 是因为在 IE 中可能会丢掉
        int TeamId = int.Parse(Session["TeamManageTeamId"].ToString()); // 引用群组ID
        // All three keys must still be set at submit time, since ToString on a missing entry
        // throws NullReferenceException.
        int AddressId = int.Parse(Session["TeamManageAddressId"].ToString()); // 引用岗位ID
        int PlaceId = int.Parse(Session["TeamManagePlaceId"].ToString()); // 引用区域ID

        string FunctionStr = string.Empty;

        var _Item = system_Address_AddressTeam.D.SingleOrDefault(_p => _p.AddressTeamId == TeamId && _p.AddressId == AddressId && _p.PlaceId == PlaceId); // 引用群组ID
        if (_Item != null)
        {
            // 判断进行过滤
            if (_Item.TeamId != int.Parse(Session["TeamId"].ToString()))
            {
                // A row owned by a different team than Session TeamId reaches only this error, and
                // this handler saves nothing for it.
                SystemHelp.ShowError("没有权限（必须由授权人员维护）！");
            }
            else
            {
                foreach (System.Web.UI.WebControls.ListItem Item in CheckBoxList.Items)
                {
                    if (Item.Selected)
                    {
                        // Each selected value is followed by a semicolon, so "3" and "7" give
                        // "3;7;"; with nothing selected the stored string is empty.
                        FunctionStr += Item.Value + ";";
                    }
                }
                var _Item2 = system_Address.D.Single(_p => _p.Id == AddressId);

                // This lookup uses the same three Ids as _Item, and Single throws if that row no
                // longer matches.
                system_Address_AddressTeam _system_Address_AddressTeam = system_Address_AddressTeam.D.Single(_p => _p.AddressTeamId == TeamId && _p.PlaceId==PlaceId && _p.AddressId==AddressId);
                _system_Address_AddressTeam.Function = FunctionStr;
                _system_Address_AddressTeam.CreateDate = DateTime.Now;
                Web.Com.ActionLog.Edit("区域人员设置修改", "修改岗位区域为“岗位区域：" + _Item2.system_Place.Name + "；岗位编号" + _Item2.Code + "；岗位名称：" + _Item2.Name + "”的人员组“" + _Item.system_AddressTeam.Name + "”");
                Web.Com.Method.SubmitChanges();
                // 释放当前 Session 以免页面不能重入
                Session["TeamManageTeamId"] = null;
                Session["TeamManageAddressId"] = null;
                Session["TeamManagePlaceId"] = null;
                GoBack(-2);
            }
        }
        else
        {
            SystemHelp.ShowError("没有找到操作对象！");
        }
    }
}
