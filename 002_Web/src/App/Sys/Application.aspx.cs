/*
 * Backs an admin page that lists, adds, edits and deletes application entries through
 * SqlDataSource1 and GridView1, and creates or removes membership roles. An uploaded icon is
 * handled in btn_Save_Click or GridView1_RowUpdating: it is shrunk to a 32×32 PNG when larger and
 * parked in the session key "system_Applications_Icon". SqlDataSource1_Inserting or
 * SqlDataSource1_Updating then attaches it as @Icon and clears the key, so the upload must be
 * handled before Insert or Update runs. Roles travel as one comma-joined string, built from
 * cbl_Roles on save and matched back into it on row binding.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;

namespace Web.App.Sys
{
    public partial class Application : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #region GridView1相关的处理

        /// <summary>
        /// 设置文本只读
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            // Uses the HTML attribute rather than the ReadOnly property, so the browser blocks
            // typing while the server still accepts the posted value, which a ReadOnly TextBox
            // would ignore.
            tbx.Attributes["readonly"] = "true";
        }


        /// <summary>
        /// 查询
        /// </summary>
        protected void btn_Search_Click(object sender, EventArgs e)
        {
            tbx_Keyword.Text = tbx_Keyword.Text.Trim();
        }


        /// <summary>
        /// 显示总数
        /// </summary>
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // After a select, AffectedRows is the number of rows returned, so 12 rows put 12 into
            // the total label.
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "项程序";
        }


        /// <summary>
        /// 将光标放在“代码”中
        /// </summary>
        protected void tbx_Code_Init(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            tbx.Focus();
        }


        /// <summary>
        /// 设置新的分页尺寸
        /// </summary>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Four Parent hops climb from the dropdown through the pager cell, the pager row and
            // the grid's inner table to the GridView. The dropdown must therefore sit directly in
            // the pager template; wrapping it in another container breaks the cast.
            GridView gvr = (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            // The selected value must parse as an integer, and changing PageSize makes the grid
            // rebind with the new size.
            gvr.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }
        /// <summary>
        /// Adds one item per page, with zero-based values and one-based text. With PageCount 3 the
        /// values are 0, 1 and 2 and the texts read pages 1 to 3 of 3. The current PageIndex is
        /// then selected.
        /// </summary>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            GridView gvr = ddl.Parent.Parent.Parent.Parent as GridView;
            for (int i = 0; i < gvr.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gvr.PageCount + "页", i.ToString()));
            }
            ddl.SelectedValue = gvr.PageIndex.ToString();
        }

        /// <summary>
        /// 设置新的当前页
        /// </summary>
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gvr = (sender as DropDownList).Parent.Parent.Parent.Parent as GridView;
            gvr.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }


        /// <summary>
        /// 设置页脚是否显示
        /// </summary>
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // The grid normally hides its pager when everything fits on one page. Forcing the
            // bottom pager visible whenever any row exists keeps the page-size and page-index
            // dropdowns reachable.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }


        /// <summary>
        /// 编辑时隐藏页脚
        /// </summary>
        protected void GridView1_RowEditing(object sender, GridViewEditEventArgs e)
        {
            // Hiding the footer keeps its inputs out of view while a row is in edit mode; cancel
            // and update turn it back on.
            GridView1.ShowFooter = false;
        }


        /// <summary>
        /// 修改取消时显示页脚
        /// </summary>
        protected void GridView1_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            GridView1.ShowFooter = true;
        }


        /// <summary>
        /// 修改结束时显示页脚
        /// </summary>
        protected void GridView1_RowUpdated(object sender, GridViewUpdatedEventArgs e)
        {
            GridView1.ShowFooter = true;
        }

        /// <summary>
        /// 删除选中
        /// </summary>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            // Each checked row is deleted by its own Delete call, keyed through original_Code. If
            // one call throws, the loop stops and rows already deleted stay deleted.
            int RowIndex;
            foreach (GridViewRow row in GridView1.Rows)
            {
                if ((row.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    RowIndex = row.RowIndex;
                    SqlDataSource1.DeleteParameters["original_Code"].DefaultValue = GridView1.DataKeys[RowIndex].Value.ToString();
                    SqlDataSource1.Delete();
                    // The grid is not rebound during the loop, so DataKeys still describes the row
                    // just deleted. Values["Name"] needs Name to be one of the grid's data key
                    // names.
                    blsMsg.Items.Add(new ListItem("程序“" + GridView1.DataKeys[RowIndex].Values["Name"].ToString() + "［" + GridView1.DataKeys[RowIndex].Value.ToString() + "］”删除成功！"));
                    Lib.MyLog("应用日志", 1, "删除应用程序“" + GridView1.DataKeys[RowIndex].Values["Name"].ToString() + "［" + GridView1.DataKeys[RowIndex].Value.ToString() + "］”成功", "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }


        /// <summary>
        /// 设置页脚是否显示
        /// </summary>
        protected void GridView1_DataBound1(object sender, EventArgs e)
        {
            // Same body as GridView1_DataBound, so a change to the pager rule belongs in both.
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }


        /// <summary>
        /// 绑定时，设置角色
        /// </summary>
        protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // RowState is a flag set, so an edited row carries Edit, or Edit plus Alternate on
            // alternate rows. Both differ from plain Normal and Alternate and pass the test, while
            // ordinary display rows are skipped.
            if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState != DataControlRowState.Normal && e.Row.RowState != DataControlRowState.Alternate)
            {
                // Wrapping the stored list in commas makes every match a whole name. For example,
                // "Admin,User" becomes ",Admin,User,", which contains ",User," but not ",Use,". A
                // null Roles value becomes ",," and matches no named role.
                string MyRoles = "," + DataBinder.Eval(e.Row.DataItem, "Roles").ToString() + ",";
                CheckBoxList cbl = e.Row.FindControl("cbl_Roles") as CheckBoxList;
                for (int i = 0; i < cbl.Items.Count; i++)
                {
                    if (MyRoles.IndexOf("," + cbl.Items[i].Value + ",") > -1)
                    {
                        cbl.Items[i].Selected = true;
                    }
                }
            }
        }


        /// <summary>
        /// 保存
        /// </summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            GridViewRow row = (sender as Button).NamingContainer as GridViewRow;
            FileUpload fup = row.FindControl("fupIcon") as FileUpload;
            // With no file, neither IconType nor the session icon is touched, and
            // SqlDataSource1_Inserting sends DBNull unless the key already holds bytes.
            if (fup.HasFile)
            {
                // The browser-reported type is kept only when the image is stored unchanged; the
                // resize branch replaces it with image/png.
                SqlDataSource1.InsertParameters["IconType"].DefaultValue = fup.PostedFile.ContentType;
                int maxWidth = 32; //定义图标保存时的最大宽度
                int maxHeight = 32; //定义图标保存时的最大高度
                // Decoding throws if the bytes are not an image GDI+ can read, which aborts the
                // whole save.
                Bitmap fupPicture = new Bitmap(new System.IO.MemoryStream(fup.FileBytes));
                double fupRatio = (double)fupPicture.Width / (double)fupPicture.Height; //获取图标的宽高比

                // An image no larger than 32×32 in both directions is stored byte for byte in its
                // original format.
                if (maxWidth >= fupPicture.Width && maxHeight >= fupPicture.Height)
                {
                    Session["system_Applications_Icon"] = fup.FileBytes;
                }
                else
                {
                    //判断上传图片是否过大，而需要缩小图片
                    double Ratio = (double)maxWidth / (double)maxHeight; //计算长宽比;

                    // The source is cropped to the target aspect ratio, 1 here, keeping the
                    // centre. A 100×50 upload has ratio 2 > 1, so the crop is 50×50 at x = (100 −
                    // 50) / 2 = 25, y = 0. A 40×80 upload gives a 40×40 crop at x = 0, y = 20.
                    double returnWidth = fupRatio > Ratio ? (double)fupPicture.Height * Ratio : (double)fupPicture.Width; //获取截取宽度
                    double returnHeight = fupRatio > Ratio ? (double)fupPicture.Height : (double)fupPicture.Width / Ratio; //获取截取高度

                    Rectangle resizeArea = new Rectangle
                    (
                        Convert.ToInt32(((double)fupPicture.Width - (double)returnWidth) / 2),
                        Convert.ToInt32(((double)fupPicture.Height - (double)returnHeight) / 2),
                        (int)returnWidth,
                        (int)returnHeight
                    );
                    Rectangle returnArea = new Rectangle(0, 0, maxWidth, maxHeight);

                    Bitmap returnPicture = new Bitmap(maxWidth, maxHeight);
                    Graphics gp = Graphics.FromImage(returnPicture);

                    gp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    gp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    // The cropped source rectangle is scaled into the whole 32×32 destination.
                    gp.DrawImage(fupPicture, returnArea, resizeArea, GraphicsUnit.Pixel);

                    MemoryStream ms = new MemoryStream();
                    returnPicture.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                    gp.Dispose();
                    returnPicture.Dispose();

                    // The resized output is always PNG, so the type is overridden to match the
                    // bytes.
                    Session["system_Applications_Icon"] = ms.ToArray();
                    SqlDataSource1.InsertParameters["IconType"].DefaultValue = "image/png";
                }
                fupPicture.Dispose();
            }

            string newCode = (row.FindControl("tbx_Code") as TextBox).Text.Trim();
            string newParentCode = (row.FindControl("hdf_ParentCode") as HiddenField).Value;
            string newName = (row.FindControl("tbx_Name") as TextBox).Text.Trim();
            string newUrl = (row.FindControl("tbx_Url") as TextBox).Text.Trim();
            string newTarget = (row.FindControl("ddl_Target") as DropDownList).SelectedValue;
            string newExpand = (row.FindControl("cbx_Expand") as CheckBox).Checked.ToString();
            string newPhoneUrl = (row.FindControl("tbx_PhoneUrl") as TextBox).Text.Trim();
            string newPhone = (row.FindControl("cbx_Phone") as CheckBox).Checked.ToString();
            string newNumber = (row.FindControl("tbx_Number") as TextBox).Text;
            string newEnable = (row.FindControl("cbx_Enable") as CheckBox).Checked.ToString();
            string newArgs = (row.FindControl("tbx_Args") as TextBox).Text;
            // Selected roles are joined by commas in list order, so Admin and User give
            // "Admin,User". When none are ticked the value stays null, which is the form
            // GridView1_RowDataBound reads back.
            string newRoles = null;

            CheckBoxList cbl = row.FindControl("cbl_Roles") as CheckBoxList;
            for (int i = 0; i < cbl.Items.Count; i++)
            {
                if (cbl.Items[i].Selected)
                {
                    if (string.IsNullOrEmpty(newRoles))
                    {
                        newRoles = cbl.Items[i].Value;
                    }
                    else
                    {
                        newRoles += "," + cbl.Items[i].Value;
                    }
                }
            }

            // Setting DefaultValue is how these values reach the command, because Insert is called
            // directly; the icon is added separately in SqlDataSource1_Inserting.
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newCode;
            SqlDataSource1.InsertParameters["ParentCode"].DefaultValue = newParentCode;
            SqlDataSource1.InsertParameters["Name"].DefaultValue = newName;
            SqlDataSource1.InsertParameters["Url"].DefaultValue = newUrl;
            SqlDataSource1.InsertParameters["Target"].DefaultValue = newTarget;
            SqlDataSource1.InsertParameters["Expand"].DefaultValue = newExpand;
            SqlDataSource1.InsertParameters["PhoneUrl"].DefaultValue = newPhoneUrl;
            SqlDataSource1.InsertParameters["Phone"].DefaultValue = newPhone;
            SqlDataSource1.InsertParameters["Number"].DefaultValue = newNumber;
            SqlDataSource1.InsertParameters["Roles"].DefaultValue = newRoles;
            SqlDataSource1.InsertParameters["Enable"].DefaultValue = newEnable;
            SqlDataSource1.InsertParameters["Args"].DefaultValue = newArgs;

            try
            {
                // Insert raises SqlDataSource1_Inserting first, which attaches the session icon.
                // The message is added only if Insert returns, and any failure is rethrown
                // unchanged.
                SqlDataSource1.Insert();
                blsMsg.Items.Add(new ListItem("程序“" + newName + "［" + newCode + "］”添加成功！"));
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 更新前
        /// </summary>
        protected void GridView1_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            GridViewRow row = GridView1.Rows[e.RowIndex];
            FileUpload fup = row.FindControl("fupIcon") as FileUpload;
            // Uses the same shrink-to-32×32 handling as btn_Save_Click, but writes
            // UpdateParameters. The session bytes are picked up by SqlDataSource1_Updating, which
            // fires after this handler.
            if (fup.HasFile)
            {
                SqlDataSource1.UpdateParameters["IconType"].DefaultValue = fup.PostedFile.ContentType;
                int maxWidth = 32; //定义图标保存时的最大宽度
                int maxHeight = 32; //定义图标保存时的最大高度
                Bitmap fupPicture = new Bitmap(new System.IO.MemoryStream(fup.FileBytes));
                double fupRatio = (double)fupPicture.Width / (double)fupPicture.Height; //获取图标的宽高比

                if (maxWidth >= fupPicture.Width && maxHeight >= fupPicture.Height)
                {
                    Session["system_Applications_Icon"] = fup.FileBytes;
                }
                else
                {
                    //判断上传图片是否过大，而需要缩小图片
                    double Ratio = (double)maxWidth / (double)maxHeight; //计算长宽比;

                    double returnWidth = fupRatio > Ratio ? (double)fupPicture.Height * Ratio : (double)fupPicture.Width; //获取截取宽度
                    double returnHeight = fupRatio > Ratio ? (double)fupPicture.Height : (double)fupPicture.Width / Ratio; //获取截取高度

                    Rectangle resizeArea = new Rectangle
                    (
                        Convert.ToInt32(((double)fupPicture.Width - (double)returnWidth) / 2),
                        Convert.ToInt32(((double)fupPicture.Height - (double)returnHeight) / 2),
                        (int)returnWidth,
                        (int)returnHeight
                    );
                    Rectangle returnArea = new Rectangle(0, 0, maxWidth, maxHeight);

                    Bitmap returnPicture = new Bitmap(maxWidth, maxHeight);
                    Graphics gp = Graphics.FromImage(returnPicture);

                    gp.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    gp.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    gp.DrawImage(fupPicture, returnArea, resizeArea, GraphicsUnit.Pixel);

                    MemoryStream ms = new MemoryStream();
                    returnPicture.Save(ms, System.Drawing.Imaging.ImageFormat.Png);

                    gp.Dispose();
                    returnPicture.Dispose();

                    Session["system_Applications_Icon"] = ms.ToArray();
                    SqlDataSource1.UpdateParameters["IconType"].DefaultValue = "image/png";
                }
                fupPicture.Dispose();
            }

            // Rebuilds roles from the edit row in the same comma-joined form as on insert, null
            // when none are ticked.
            string updateRoles = null;

            CheckBoxList cbl = row.FindControl("cbl_Roles") as CheckBoxList;
            for (int i = 0; i < cbl.Items.Count; i++)
            {
                if (cbl.Items[i].Selected)
                {
                    if (string.IsNullOrEmpty(updateRoles))
                    {
                        updateRoles = cbl.Items[i].Value;
                    }
                    else
                    {
                        updateRoles += "," + cbl.Items[i].Value;
                    }
                }
            }
            SqlDataSource1.UpdateParameters["Roles"].DefaultValue = updateRoles;
        }

        /// <summary>
        /// 追加图标
        /// </summary>
        protected void SqlDataSource1_Inserting(object sender, SqlDataSourceCommandEventArgs e)
        {
            // The session bytes go in as an Image-typed @Icon, or DBNull when nothing was stored.
            // Clearing the key stops a later insert or update without an upload from reusing them.
            SqlParameter param = new SqlParameter("@Icon", System.Data.SqlDbType.Image);
            param.Value = Session["system_Applications_Icon"] ?? DBNull.Value;
            e.Command.Parameters.Add(param);
            Session["system_Applications_Icon"] = null;
        }

        /// <summary>
        /// 更新图标
        /// </summary>
        protected void SqlDataSource1_Updating(object sender, SqlDataSourceCommandEventArgs e)
        {
            SqlParameter param = new SqlParameter("@Icon", System.Data.SqlDbType.Image);
            param.Value = Session["system_Applications_Icon"] ?? DBNull.Value;
            e.Command.Parameters.Add(param);
            Session["system_Applications_Icon"] = null;
        }



        /// <summary>
        /// 添加用户组（在底部添加角色组）
        /// </summary>
        protected void lbt_NewRole_Click(object sender, EventArgs e)
        {
            GridViewRow row = (sender as LinkButton).NamingContainer as GridViewRow;
            string NewRole = (row.FindControl("tbx_Role") as TextBox).Text.Trim();
            // Roles is the ASP.NET role manager, so the name is checked against the configured
            // role store before creating it.
            if (Roles.RoleExists(NewRole))
            {
                blsMsg.Items.Add(new ListItem("角色“" + NewRole + "”已经存在！"));
                return;
            }
            else
            {
                // The footer's cbl_Roles is then rebound so the new role appears as a choice at
                // once.
                Roles.CreateRole(NewRole);
                (GridView1.FooterRow.FindControl("cbl_Roles") as CheckBoxList).DataBind();
                blsMsg.Items.Add(new ListItem("角色“" + NewRole + "”添加成功！"));
            }
        }


        /// <summary>
        /// 删除用户组（在底部删除角色）
        /// </summary>
        protected void lbt_DelRole_Click(object sender, EventArgs e)
        {
            GridViewRow row = (sender as LinkButton).NamingContainer as GridViewRow;
            CheckBoxList cbl = row.FindControl("cbl_Roles") as CheckBoxList;
            for (int i = 0; i < cbl.Items.Count; i++)
            {
                if (cbl.Items[i].Selected)
                {
                    // A role is deleted only when it has no users; otherwise it stays and is
                    // reported as in use.
                    if (Roles.GetUsersInRole(cbl.Items[i].Value).Length == 0)
                    {
                        Roles.DeleteRole(cbl.Items[i].Value);
                        blsMsg.Items.Add(new ListItem("角色 " + cbl.Items[i].Text + " 删除成功！"));
                    }
                    else
                    {
                        blsMsg.Items.Add(new ListItem("角色 " + cbl.Items[i].Text + " 被使用删除失败！"));
                    }
                }
            }

            // SelectedIndex is -1 when nothing was ticked, so the list is refreshed only after at
            // least one attempt, which drops the deleted roles from it.
            if (cbl.SelectedIndex >= 0)
            {
                cbl.DataBind();
            }
        }

        
        #endregion
    }
}
