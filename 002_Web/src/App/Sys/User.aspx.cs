/*
 * Code-behind for a user-administration page that keeps ASP.NET Membership accounts, role
 * assignments and a SqlDataSource-backed detail table in step. GridView1 lists users: its footer
 * row adds a user, its edit row changes password, roles, lock and approval, and checked rows can
 * be deleted in bulk. Adding first creates the Membership user and roles, then inserts the detail
 * row, removing the Membership user again if that insert throws. The pager dropdowns, role
 * maintenance links and an Excel export through the hidden GridView2 work on the same grid and
 * data source.
 */
using System;
using System.IO;
using System.Web.Configuration;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    public partial class User : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                ddl_Kind.DataBind();
            }
        }

        /// <summary>
        /// Left empty so that GridView2.RenderControl in lbt_Exp_Click can render outside the
        /// page's form without ASP.NET throwing its server-form check exception.
        /// </summary>
        public override void VerifyRenderingInServerForm(Control control) { }

        #region "主界面方法"
        protected void btn_Query_Click(object sender, EventArgs e)
        {
            // Resets the page-level ddl_Kind to its first item before the grid is rebound with the
            // new query.
            ddl_Kind.SelectedIndex = 0;
            GridView1.DataBind();
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }
        #endregion

        #region "新增方法"
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void tbx_TrueName_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            tbx.Focus();
            // On the client, the value returned by the page's GetSpell script is copied into the
            // username and password boxes of the same row; their ids are found by swapping the id
            // fragment, since controls in one naming container share an id prefix.
            tbx.Attributes["OnChange"] = "var spell = GetSpell(this.value);"
                     + "document.getElementById(this.id.replace('tbx_TrueName', 'tbx_UserName')).value = spell;"
                     + "document.getElementById(this.id.replace('tbx_TrueName', 'tbx_Password')).value = spell;";
        }

        protected void tbx_UserName_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["onChange"] = "document.getElementById(this.id.replace('tbx_UserName','tbx_Password')).value = this.value";
        }

        protected void ddl_Kind_Init(object sender, EventArgs e)
        {
            // ViewState["Kind"] is written only after a successful insert in btn_Save_Click, so
            // the next add row starts with the last kind used.
            if (ViewState["Kind"] != null)
            {
                (sender as DropDownList).SelectedValue = ViewState["Kind"].ToString();
            }
        }
        #endregion

        #region "栏目分页"
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Climbs four parents from the pager dropdown to reach the GridView; if the pager
            // template nests it differently, gv is null and the next line throws.
            GridView gv = (((sender as DropDownList).Parent.Parent).Parent).Parent as GridView;
            gv.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gv = (((ddl.Parent.Parent).Parent).Parent) as GridView;
            // One item per page, value zero-based: PageCount 3 gives "第1页/共3页", "第2页/共3页",
            // "第3页/共3页" with values "0", "1", "2".
            for (int i = 0; i < gv.PageCount; i++)
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            ddl.SelectedValue = gv.PageIndex.ToString();
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = (((sender as DropDownList).Parent.Parent).Parent).Parent as GridView;
            gv.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                // Keeps the bottom pager with its page-size and page-index lists shown whenever
                // there are rows, not only when paging is needed.
                GridView1.BottomPagerRow.Visible = true;
            }
        }
        #endregion

        #region "栏目方法"

        protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // The footer is the add-user row; it is hidden while a row is edited and shown again
            // on cancel or after the update.
            GridView1.ShowFooter = false;
        }

        protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            GridView1.ShowFooter = true;
        }

        protected void GridView1_RowUpdated(object sender, GridViewUpdatedEventArgs e)
        {
            GridView1.ShowFooter = true;
        }

        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            string key;
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    key = GridView1.DataKeys[gvr.RowIndex].Value.ToString();
                    // The detail row is deleted and the action logged only when Membership reports
                    // the account removed; a failed removal leaves both records and adds no
                    // message.
                    if (Membership.DeleteUser(key))
                    {
                        SqlDataSource1.DeleteParameters["original_UserName"].DefaultValue = key;
                        SqlDataSource1.Delete();
                        // TrueName is read from DataKeys, so it must be among the grid's
                        // DataKeyNames besides the username key.
                        blsMsg.Items.Add("用户“" + ((System.Collections.IDictionary)(GridView1.DataKeys[gvr.RowIndex].Values))["TrueName"].ToString() + "”删除成功！");
                        Lib.MyLog("应用日志", 1, "删除用户“" + ((System.Collections.IDictionary)(GridView1.DataKeys[gvr.RowIndex].Values))["TrueName"].ToString() + "［" + key + "］”成功", "", Request.UserHostAddress, User.Identity.Name);
                    }
                }
            }
        }

        protected void btn_Save_Click(object sender, EventArgs e)
        {
            // Adding is allowed only while the count from Lib.CountCode is below
            // Application["AppLicense"]; with a count of 10 and a license of 10 the add is
            // refused. A missing license value converts to 0, which refuses every add.
            if (Lib.CountCode("system_UserDetail", "UserName <> ''") < Convert.ToInt32(Application["AppLicense"]))
            {
                GridViewRow gvr = (((sender as Button).NamingContainer)) as GridViewRow;
                string truename = (gvr.FindControl("tbx_TrueName") as TextBox).Text.Trim();
                string username = (gvr.FindControl("tbx_UserName") as TextBox).Text.Trim();
                string password = (gvr.FindControl("tbx_Password") as TextBox).Text;
                string userno = (gvr.FindControl("tbx_UserNo") as TextBox).Text;
                string kind = (gvr.FindControl("ddl_Kind") as DropDownList).SelectedValue;
                // Checkbox states are sent as the strings "True" and "False" because they travel
                // as parameter default values.
                string director = (bool)((gvr.FindControl("cbx_Director") as CheckBox).Checked) ? "True" : "False";
                string censor = (bool)((gvr.FindControl("cbx_Censor") as CheckBox).Checked) ? "True" : "False";
                string mailspace = (gvr.FindControl("tbx_MailSpace") as TextBox).Text;
                string filespace = (gvr.FindControl("tbx_FileSpace") as TextBox).Text;
                string filesize = (gvr.FindControl("tbx_FileSize") as TextBox).Text;
                string msgamount = (gvr.FindControl("tbx_MsgAmount") as TextBox).Text;

                try
                {
                    CheckBox cbx = (((sender as Button).NamingContainer)).FindControl("cbx_IsApproved") as CheckBox;
                    MembershipCreateStatus status;
                    // This overload reports failure through status and a null return; the fixed
                    // email, question and answer are shared by every account, and the answer is
                    // needed again by ResetPassword in GridView1_RowUpdating.
                    MembershipUser MU_obj = Membership.CreateUser(username, password, "mail@lorvonia.cn", "八五科技网址？", "www.lorvonia.cn", cbx.Checked, out status);

                    if (MU_obj == null)
                    {
                        blsMsg.Items.Add(new ListItem(Lib.GetErrorMessage(status)));
                    }
                    else
                    {
                        CheckBoxList cbl_Role = ((sender as Button).NamingContainer).FindControl("cbl_Role") as CheckBoxList;
                        for (int i = 0; i < cbl_Role.Items.Count; i++)
                        {
                            if (cbl_Role.Items[i].Selected)
                            {
                                Roles.AddUserToRole(username, cbl_Role.Items[i].Value);
                            }
                        }

                        // ProviderUserKey links the detail row to the Membership account.
                        SqlDataSource1.InsertParameters["UserId"].DefaultValue = MU_obj.ProviderUserKey.ToString();
                        SqlDataSource1.InsertParameters["UserName"].DefaultValue = username;
                        SqlDataSource1.InsertParameters["TrueName"].DefaultValue = truename;
                        SqlDataSource1.InsertParameters["UserNo"].DefaultValue = userno;
                        SqlDataSource1.InsertParameters["Kind"].DefaultValue = kind;
                        SqlDataSource1.InsertParameters["Director"].DefaultValue = director;
                        SqlDataSource1.InsertParameters["MsgAmount"].DefaultValue = msgamount;
                        SqlDataSource1.InsertParameters["Censor"].DefaultValue = censor;
                        SqlDataSource1.InsertParameters["MailSpace"].DefaultValue = mailspace;
                        SqlDataSource1.InsertParameters["FileSpace"].DefaultValue = filespace;
                        SqlDataSource1.InsertParameters["FileSize"].DefaultValue = filesize;
                        try
                        {
                            SqlDataSource1.Insert();
                            blsMsg.Items.Add(new ListItem("用户“" + truename + "”添加成功！"));
                            ViewState["Kind"] = kind;
                        }
                        catch (Exception)
                        {
                            // Undoes the Membership account so no account is left without a detail
                            // row, then rethrows; unless the exception is a
                            // MembershipCreateUserException, it passes the outer catch.
                            Membership.DeleteUser(username, true);
                            throw;
                        }
                    }
                }
                catch (MembershipCreateUserException ex)
                {
                    blsMsg.Items.Add(new ListItem(Lib.GetErrorMessage(ex.StatusCode)));
                }
            }
            else
            {
                blsMsg.Items.Add(new ListItem("当前用户数超过许可用户数！"));
            }
        }

        protected void SqlDataSource1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // The selected ordering text is appended to the select command as is, so the command
            // must end where that text can follow.
            e.Command.CommandText += ddl_OrderBy.SelectedValue;
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows of the select is shown as the total user count.
            lbl_Total.Text = e.AffectedRows.ToString();
        }

        #endregion

        protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            // An empty password box means the password is left unchanged.
            string password = (GridView1.Rows[GridView1.EditIndex].FindControl("tbx_Password") as TextBox).Text.Trim();
            if (password != "")
            {
                MembershipUser MU_obj = Membership.GetUser(GridView1.DataKeys[GridView1.EditIndex].Value.ToString());
                if (MU_obj.IsLockedOut)
                {
                    // A locked-out account cannot have its password reset, so it is unlocked
                    // first.
                    MU_obj.UnlockUser();
                }
                // ResetPassword with the answer set at creation returns a generated password,
                // which serves as the old password for ChangePassword, setting the typed one
                // without knowing the current password.
                MU_obj.ChangePassword(MU_obj.ResetPassword("www.lorvonia.cn"), password);
            }

            string UserName = GridView1.DataKeys[GridView1.EditIndex].Value.ToString();
            CheckBoxList cbl_Role = GridView1.Rows[GridView1.EditIndex].FindControl("cbl_Role") as CheckBoxList;
            // Makes the user's roles equal the checked items: a user in A and B with only B and C
            // checked loses A and gains C, keeping B.
            for (int i = 0; i < cbl_Role.Items.Count; i++)
            {
                if (cbl_Role.Items[i].Selected)
                {
                    if (!Roles.IsUserInRole(UserName, cbl_Role.Items[i].Value))
                    {
                        Roles.AddUserToRole(UserName, cbl_Role.Items[i].Value);
                    }
                }
                else
                {
                    if (Roles.IsUserInRole(UserName, cbl_Role.Items[i].Value))
                    {
                        Roles.RemoveUserFromRole(UserName, cbl_Role.Items[i].Value);
                    }
                }
            }
        }

        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                string userkey = GridView1.DataKeys[e.Row.RowIndex].Value.ToString();
                string[] userroles = Roles.GetRolesForUser(userkey);
                MembershipUser MU_obj = Membership.GetUser(userkey);
                CheckBoxList cbl_Role = e.Row.FindControl("cbl_Role") as CheckBoxList;
                CheckBox cbx_IsLock = e.Row.FindControl("cbx_IsLock") as CheckBox;
                CheckBox cbx_IsApproved = e.Row.FindControl("cbx_IsApproved") as CheckBox;

                // Display rows bind the list to the user's own roles only; any other state, such
                // as edit, keeps the full role list and ticks the roles the user holds.
                if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
                {
                    cbl_Role.DataSource = userroles;
                    cbl_Role.DataBind();
                    cbx_IsLock.Checked = MU_obj.IsLockedOut;
                    cbx_IsApproved.Checked = MU_obj.IsApproved;
                }
                else
                {
                    for (int j = 0; j < cbl_Role.Items.Count; j++)
                    {
                        foreach (string s in userroles)
                        {
                            if (s == cbl_Role.Items[j].Value)
                            {
                                cbl_Role.Items[j].Selected = true;
                                break;
                            }
                        }
                    }
                    if (MU_obj.IsLockedOut)
                    {
                        cbx_IsLock.Checked = true;
                        // The lock box is enabled only for a locked-out user, so in the edit row
                        // it serves as an unlock switch through cbx_IsLock_CheckedChanged.
                        cbx_IsLock.Enabled = true;
                    }

                    cbx_IsApproved.Checked = MU_obj.IsApproved;
                }
            }
        }

        protected void cbx_IsLock_CheckedChanged(object sender, EventArgs e)
        {
            // Both checkbox handlers act on the row at EditIndex, so they work only while that row
            // is in edit mode, and they leave edit mode once they apply a change.
            MembershipUser MU_obj = Membership.GetUser(GridView1.DataKeys[GridView1.EditIndex].Value.ToString());
            if (MU_obj.IsLockedOut)
            {
                // Only a locked account is changed; the grid leaves edit mode only then.
                MU_obj.UnlockUser();
                GridView1.EditIndex = -1;
            }
        }

        protected void cbx_IsApproved_CheckedChanged(object sender, EventArgs e)
        {
            MembershipUser MU_obj = Membership.GetUser(GridView1.DataKeys[GridView1.EditIndex].Value.ToString());
            // Approval is saved at once, before and apart from the row update.
            MU_obj.IsApproved = (sender as CheckBox).Checked;
            Membership.UpdateUser(MU_obj);
            GridView1.EditIndex = -1;
        }

        protected void lbt_NewRole_Click(object sender, EventArgs e)
        {
            GridViewRow gvr = (((sender as LinkButton).NamingContainer)) as GridViewRow;
            string RoleName = (gvr.FindControl("tbx_Role") as TextBox).Text.Trim();
            // A role that already exists is reported and not created again.
            if (Roles.RoleExists(RoleName))
            {
                blsMsg.Items.Add(new ListItem("角色“" + RoleName + "”已经存在！"));
                return;
            }
            Roles.CreateRole(RoleName);
            (GridView1.FooterRow.FindControl("cbl_Role") as CheckBoxList).DataBind();
            blsMsg.Items.Add(new ListItem("角色“" + RoleName + "”添加成功！"));
        }

        protected void lbt_DelRole_Click(object sender, EventArgs e)
        {
            GridViewRow gvr = (((sender as LinkButton).NamingContainer)) as GridViewRow;
            CheckBoxList cbl_Role = (gvr.FindControl("cbl_Role") as CheckBoxList);

            for (int i = 0; i < cbl_Role.Items.Count; i++)
            {
                if (cbl_Role.Items[i].Selected)
                {
                    // A role is deleted only when no user is in it; roles still held are reported
                    // and kept.
                    if (Roles.GetUsersInRole(cbl_Role.Items[i].Value).Length == 0)
                    {
                        Roles.DeleteRole(cbl_Role.Items[i].Value);
                        blsMsg.Items.Add(new ListItem("角色 " + cbl_Role.Items[i].Text + " 删除成功！"));
                    }
                    else
                    {
                        blsMsg.Items.Add(new ListItem("角色 " + cbl_Role.Items[i].Text + " 被使用删除失败！"));
                    }
                }
            }
            // The list is rebound only when some item was selected, dropping deleted roles from
            // its items.
            if (cbl_Role.SelectedIndex >= 0)
                cbl_Role.DataBind();
        }

        protected void lbt_Exp_Click(object sender, EventArgs e)
        {
            System.Web.HttpContext curContext = System.Web.HttpContext.Current;

            StringWriter strWrite = new StringWriter();
            System.Web.UI.HtmlTextWriter htmlWite = new System.Web.UI.HtmlTextWriter(strWrite);

            curContext.Response.ContentType = "application/vnd.ms-excel";
            // The file name is URL-encoded so that the non-ASCII name can be carried in the
            // header.
            curContext.Response.AddHeader("content-disposition", "attachment;" + "filename=" + System.Web.HttpUtility.UrlEncode("用户信息.xls"));

            // GridView2 is made visible only for rendering and hidden again, so it never shows on
            // the page itself.
            GridView2.Visible = true;
            GridView2.RenderControl(htmlWite);

            curContext.Response.Write(strWrite.ToString());
            GridView2.Visible = false;
            // Ends the response so the page's own markup does not follow the exported table.
            curContext.Response.End();
        }
    }
}
