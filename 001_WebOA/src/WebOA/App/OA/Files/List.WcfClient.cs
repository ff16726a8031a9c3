/*
 * Handles page load, folder selection and the bulk file actions of List.aspx. Page_Load sends a
 * user who is not online back to the login page. On first load it puts the page size and sort
 * settings into place. Selecting a folder points SqlDataSource0 at that folder for FormView1. The
 * bulk handlers walk GridView1's rows, act on each checked one by its data key, and rebind the
 * grid. Page size and page index are kept in ShowRows and PageIndex of the base page.
 */
namespace WebOA.App.OA.Files
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Data.SqlClient;
    using WebOA;
    using Web;
    using System.Configuration;
    using System.Web.UI.HtmlControls;
    using System.Data;

    /// <summary>
    /// 我的文档检索
    /// </summary>
    public partial class List : Web.App.App_PageBase
    {
        /// <summary>
        /// 初始加载页面
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            #region 公共部分
            if (!User.Identity.ChkUserOnLine())
            {
                Response.Write("<script language='javascript'>alert('超时退出，请重新登陆！');</script>");
                // Passing true ends the request here, so nothing below runs for a user who is not
                // online.
                Response.Redirect("../../../Login/login.aspx?out=1", true);
            }
            if (!IsPostBack)
            {
                GridView1.PageSize = ShowRows;
                // These are set only on first load; ViewState carries them across postbacks.
                ViewState["SortExpression"] = "SendTime DESC";
                ViewState["OrderBy"] = "File0Name";
            }
            #endregion
        }
        #region TreeView上的属性、方法
        /// <summary>
        /// 树型目录
        /// </summary>
        protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
        {
            FormView1.ChangeMode(FormViewMode.Edit);
            // The folder form then loads the folder whose code is selected.
            SqlDataSource0.SelectParameters["Code"].DefaultValue = TreeView1.SelectedValue;
        }
        #endregion
        #region FormView1上的属性、方法
        //Insert新纪录
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            TreeView1.SelectedNode.Expand();
            // ItemInserting runs when InsertItem is called below and sets Code and ParentId again
            // from the selected node, so those are the values written.
            string Code = WebOA.Lib.MyCode("WebOA_FileKind", TreeView1.SelectedValue, sender);
            SqlDataSource0.InsertParameters["Code"].DefaultValue = Code;
            SqlDataSource0.InsertParameters["ParentId"].DefaultValue = WebOA.Lib.Value2Sql("WebOA_FileKind", "Id", "Id", TreeView1.SelectedValue);
            FormView1.ChangeMode(FormViewMode.Edit);
            // Passing true validates the form before inserting.
            FormView1.InsertItem(true);
        }
        #endregion
        #region GridView1上的属性、方法
        /// <summary>
        /// 批量删除选中的文件
        /// </summary>
        protected void lbtDelete_Click(object sender, EventArgs e)
        {
            // Used only for its type: Web.Config.DBType becomes the delete parameter's DbType
            // through TypeConverter.GetDbType.
            SqlParameter sqlParameter = new SqlParameter("ConnWebOA", Web.Config.DBType);
            SqlDataSource SqlDataSource1 = new SqlDataSource();
            CheckBox cbxCheck;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                // The check box sits in the grid's last column, and the DataKeys entry at the same
                // index gives the row's Id.
                cbxCheck = (CheckBox)GridView1.Rows[i].Cells[GridView1.Columns.Count - 1].FindControl("cbxCheck");
                if (cbxCheck.Checked)
                {
                    Int32 id = Convert.ToInt32(GridView1.DataKeys[i].Values[0]);
                    SqlDataSource1.ID = "SqlDataSource";
                    // Deletes go through the WCF provider when the site runs as a WCF client, and
                    // otherwise straight to the ConnWebOA database.
                    if (Web.Config.IsWcfClient)
                    {
                        SqlDataSource1.ProviderName = "WebOA.WCF";
                        SqlDataSource1.ConnectionString = "WcfClient";
                    }
                    else
                    {
                        SqlDataSource1.ConnectionString = ConfigurationManager.ConnectionStrings["ConnWebOA"].ToString();
                    }
                    SqlDataSource1.DeleteCommand = "Delete From WebOA_File Where Id = @Id";
                    SqlDataSource1.DeleteParameters.Clear();
                    SqlDataSource1.DeleteParameters.Add("Id", TypeConverter.GetDbType(sqlParameter.SqlDbType), id.ToString());
                    SqlDataSource1.Delete();
                }
            }
            GridView1.DataBind();
        }
        protected void ddlLock_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlLock = (DropDownList)sender;
            CheckBox cbx;
            // "" is the list's no-choice item, so nothing changes.
            if (ddlLock.SelectedValue != "")
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    cbx = (CheckBox)GridView1.Rows[i].Cells[GridView1.Columns.Count - 1].FindControl("cbxCheck");
                    if (cbx.Checked)
                    {
                        Int32 id = Convert.ToInt32(GridView1.DataKeys[i].Values[0]);
                        if (ddlLock.SelectedValue == "")
                        {
                            SqlDataSource1.UpdateParameters["Censor"].DefaultValue = "False";
                        }
                        else
                        {
                            SqlDataSource1.UpdateParameters["Censor"].DefaultValue = ddlLock.SelectedValue;
                        }
                        // Each checked row is updated by Original_Id, with the chosen Censor value
                        // and an empty Kind.
                        SqlDataSource1.UpdateParameters["Kind"].DefaultValue = "";
                        SqlDataSource1.UpdateParameters["Original_Id"].DefaultValue = id.ToString();
                        SqlDataSource1.Update();
                    }
                }
                GridView1.DataBind();
            }
        }
        /// <summary>
        /// 转移目录
        /// </summary>
        protected void ddlMove_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlMove = (DropDownList)sender;
            CheckBox cbx;
            // "0" means no target folder was chosen.
            if (ddlMove.SelectedValue != "0")
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    cbx = (CheckBox)GridView1.Rows[i].Cells[GridView1.Columns.Count - 1].FindControl("cbxCheck");
                    if (cbx.Checked)
                    {
                        Int32 id = Convert.ToInt32(GridView1.DataKeys[i].Values[0]);
                        SqlDataSource1.UpdateParameters["Kind"].DefaultValue = ddlMove.SelectedValue;
                        SqlDataSource1.UpdateParameters["Original_Id"].DefaultValue = id.ToString();
                        // Censor is passed empty, while Kind carries the target folder.
                        SqlDataSource1.UpdateParameters["Censor"].DefaultValue = "";
                        SqlDataSource1.Update();
                    }
                }
                GridView1.DataBind();
            }
        }
        /// <summary>
        /// 复制文件
        /// </summary>
        protected void ddlCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlCopy = (DropDownList)sender;
            CheckBox cbx;
            if (ddlCopy.SelectedValue != "0")
            {
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    cbx = (CheckBox)GridView1.Rows[i].Cells[GridView1.Columns.Count - 1].FindControl("cbxCheck");
                    if (cbx.Checked)
                    {
                        Int32 id = Convert.ToInt32(GridView1.DataKeys[i].Values[0]);
                        SqlDataSource1.UpdateParameters["Kind"].DefaultValue = ddlCopy.SelectedValue;
                        SqlDataSource1.UpdateParameters["Original_Id"].DefaultValue = id.ToString();
                        SqlDataSource1.InsertParameters["Kind"].DefaultValue = ddlCopy.SelectedValue;
                        SqlDataSource1.InsertParameters["original_Id"].DefaultValue = id.ToString();
                        // Insert copies the row whose key is original_Id into the chosen folder.
                        SqlDataSource1.Insert();
                    }
                }
                GridView1.DataBind();
            }
        }
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlPageSize = (DropDownList)sender;
            // The new size is kept in ShowRows, which Page_Load copies into GridView1.PageSize on
            // first load.
            ShowRows = Convert.ToInt32(ddlPageSize.SelectedValue);
        }
        /// <summary>
        /// 页码下拉框初始化时恢复当前页
        /// </summary>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            // Restores the page index before the grid binds, so postbacks stay on the same page.
            GridView1.PageIndex = PageIndex;
        }
        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = (DropDownList)sender;
            PageIndex = Convert.ToInt32(ddlPageIndex.SelectedValue);
        }
        #endregion
        #region SqlDataSource上的属性、方法
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows is the row count the select returned.
            lbl_Total.Text = "共找到 " + e.AffectedRows.ToString() + " 个文件";
        }
        #endregion
    }
}
