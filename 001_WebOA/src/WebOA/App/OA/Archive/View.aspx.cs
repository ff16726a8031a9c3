/*
 * Lists archive documents in a GridView fed by SqlDataSource1, filtered by a Kind chosen in a
 * TreeView and kept in ViewState across postbacks. A tree selection or a search click copies the
 * selected value into Kind, the hidden field and the tree's Target. SqlDataSource1_Selecting then
 * pushes Kind into the query's Kind parameter, and the Selected handler shows the total count and
 * the empty-result label. Pager drop-downs set the page size and page index. Checked rows can be
 * copied to another kind through the data source's insert command.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Services;
namespace WebOA.App.OA.Archive
{
    public partial class View : System.Web.UI.Page
    {
        public string Kind
        {
            // A missing entry is written back as "" through the setter, so later reads find it in
            // ViewState and always get a string, never null.
            get { return ViewState["Kind"] == null ? Kind = "" : ViewState["Kind"].ToString(); }
            set { ViewState["Kind"] = value; }
        }
        public string Subject
        {
            get { return ViewState["Subject"] == null ? Subject = "" : ViewState["Subject"].ToString(); }
            set { ViewState["Subject"] = value; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            Web.Lib.GridViewPageIndexDDLInit(sender);
        }

        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlPageSize = (DropDownList)sender;
            // GridView1 is looked up in the drop-down's parent naming container, so the size list
            // must sit in the same container as the grid.
            GridView gv = (GridView)ddlPageSize.Parent.FindControl("GridView1");
            gv.PageSize = Convert.ToInt32(ddlPageSize.SelectedValue.ToString());
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddlPageIndex = (DropDownList)sender;
            // Three parent hops are expected to lead from the drop-down to the GridView itself, so
            // this cast depends on that nesting inside the pager.
            GridView gv = (GridView)ddlPageIndex.Parent.Parent.Parent;
            gv.PageIndex = Convert.ToInt32(ddlPageIndex.SelectedValue.ToString());
        }

        private void BindData()
        {
            // Rows.Count counts only the rows rendered on the current page, not every matching
            // document.
            this.lbl_Total.Text = "共有<font class=fred><b>" + this.GridView1.Rows.Count + "</b></font> 个文档";
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Keeps the bottom pager shown even when there is just one page.
            if (GridView1.BottomPagerRow != null) GridView1.BottomPagerRow.Visible = true;
        }

        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            if (e.Exception != null)
            {
                // Marking the exception handled keeps the page from failing; the message is shown
                // in an alert instead.
                e.ExceptionHandled = true;
                Web.MsgBox.AjaxAlert(this.Page, e.Exception.Message);
            }
            else
                BindData();
        }

        protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
        {
            // One chained assignment gives the hidden field, Kind and the tree's Target the same
            // selected value.
            this.hdfKind.Value = this.Kind = TreeView1.Target = TreeView1.SelectedValue;
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            this.Kind = this.hdfKind.Value = this.TreeView1.Target = TreeView1.SelectedValue;
            BindData();
        }

        #region 生成自定义代码

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // AffectedRows is the number of rows the select returned, so an empty result shows 0
            // and reveals the no-result label.
            this.lbl_Total.Text = "共有<font class=fred><b>" + e.AffectedRows.ToString() + "</b></font> 个文档";
            this.lby_result.Visible = e.AffectedRows == 0;
        }

        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            SqlDataSource ds = sender as SqlDataSource;

            //定义SqlDataSource的Selecting事件，防止数据查询的时候出错

            ds.Selecting += new SqlDataSourceSelectingEventHandler(SqlDataSource1_Selecting);
        }

        protected void SqlDataSource1_Deleting(object sender, SqlDataSourceCommandEventArgs e)
        {
            // The delete command's @Addresser parameter is filled with the signed-in user's name.
            e.Command.Parameters["@Addresser"].Value = User.Identity.Name;
        }

        protected void SqlDataSource1_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Kind must be copied into the select parameter here, before the query runs, or the
            // filter from ViewState would not apply.
            this.SqlDataSource1.SelectParameters["Kind"].DefaultValue = this.Kind;

            // The grid's rows at this point come from the earlier binding, not from the query
            // about to run.
            if (this.GridView1.Rows.Count > 0)
            {
                this.lbl_Total.Text = "共有<font class=fred><b>" + this.GridView1.Rows.Count + "</b></font> 个文档";
            }
            //若没有查询到输出提示信息

            if (this.Kind != "" && this.SqlDataSource1.SelectParameters["Kind"].DefaultValue != this.Kind)
            {
                this.SqlDataSource1.SelectParameters["Kind"].DefaultValue = this.Kind;
            }

            if (this.GridView1.Rows.Count == 0)
            {
                this.lby_result.Visible = true;
                
                return;

            }

            //若有信息查询则隐藏提示信息
            
            this.lby_result.Visible = false;
        }

        #endregion

        protected void ddlCopy_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Counts inserted rows so the final alert can report the number copied.
            int _FileCount = 0; // 计数器

            DropDownList _ddlDept = (DropDownList)sender;

            GridView _gv = (GridView)_ddlDept.Parent.FindControl("GridView1");

            CheckBox _cbx;

            for (int i = 0; i < _gv.Rows.Count; ++i)
            {
                _cbx = (CheckBox)_gv.Rows[i].FindControl("cbxCheck");

                if (_cbx.Checked)
                {
                    _gv.Rows[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF);
                    // Each checked row is inserted under the kind chosen in this drop-down, using
                    // the row's Id key as original_Id.
                    SqlDataSource1.InsertParameters["Kind"].DefaultValue = _ddlDept.SelectedValue;
                    SqlDataSource1.InsertParameters["original_Id"].DefaultValue = _gv.DataKeys[i].Values["Id"].ToString();
                    SqlDataSource1.Insert();

                    ++_FileCount;

                    // Copied rows are hidden on this response so they are not picked again.
                    _gv.Rows[i].Visible = false;
                }
            }

            if(_FileCount > 0)
            {
                Web.MsgBox.AjaxAlert(this.Page, "成功复制了" + _FileCount + "个文件!");  
            }
            else
            {
                Web.MsgBox.AjaxAlert(this.Page, "您没有选中需要复制的文件!");  
            }
        }
    }
}
