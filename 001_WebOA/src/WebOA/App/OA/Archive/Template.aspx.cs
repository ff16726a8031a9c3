/*
 * Shows document templates as a tree built from their codes, and lets FormView1 read, add, change
 * and delete the selected one through SqlDataSource1. Each insert, update and delete reports its
 * outcome in lbl_SysMsg and rebuilds the tree. The selection is kept except after a delete. A new
 * template takes its parent from the selected node: its code from the node value and its numeric
 * Id from the node's Target. The picture handler adds the uploaded bytes and their extension to
 * the data source command.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Archive
{
    /// <summary>
    /// Document templates (Template.aspx): the template tree; the selected template shown, and added under it,
    /// changed or deleted (with its sub-templates) by the archive administrators, with an optional picture.
    /// </summary>
    public partial class Template : System.Web.UI.Page
    {
        protected SqlDataSource SqlDataSource1;
        protected TreeView TreeView1;
        protected Label lbl_SysMsg;
        protected FormView FormView1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) PopulateTreeView("");
        }

        /// <summary>
        /// Rebuilds every node from the table in Code order, and MyFunc.AddByCode places each one
        /// in the tree. The node whose code equals selected is selected again, so "" selects none.
        /// </summary>
        private void PopulateTreeView(string selected)
        {
            TreeView1.Nodes.Clear();
            foreach (DataRow row in Web.Lib.GetTable("WebOA_Template", "Id, Code, Name", "1 = 1 ORDER BY Code").Rows)
            {
                TreeNode node = new TreeNode(row["Name"].ToString(), row["Code"].ToString());
                // Target carries the row Id, which ItemInserting reads as the new template's
                // ParentId.
                node.Target = row["Id"].ToString();
                node.Selected = node.Value == selected;
                MyFunc.AddByCode(TreeView1.Nodes, node);
            }
            TreeView1.ExpandAll();
        }

        protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
        {
            FormView1.ChangeMode(FormViewMode.ReadOnly);
            lbl_SysMsg.Text = "";
        }

        // The picture of the form (fupImage) into @Image/@ImageType; 'NULL' clears it (cbxImageEmpty).
        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            FileUpload fup = FormView1.FindControl("fupImage") as FileUpload;
            CheckBox empty = FormView1.FindControl("cbxImageEmpty") as CheckBox;
            DbParameter image = e.Command.CreateParameter();
            image.ParameterName = "@Image";
            image.DbType = DbType.Binary;
            image.Size = -1;
            // Size -1 leaves the binary length unbounded. Without an upload the value is DBNull.
            image.Value = fup != null && fup.HasFile ? (object)fup.FileBytes : DBNull.Value;
            e.Command.Parameters.Add(image);
            // @ImageType must already be declared on the command. An upload of "logo.png" gives
            // ".png", and a checked cbxImageEmpty sends the text "NULL" whatever was uploaded.
            DbParameter type = e.Command.Parameters["@ImageType"];
            if (empty != null && empty.Checked) type.Value = "NULL";
            else type.Value = fup != null && fup.HasFile ? (object)Path.GetExtension(fup.FileName) : DBNull.Value;
        }

        // A template under the selected one (at the top when none is selected).
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // With no node selected, parent is "", so ParentId becomes "0" and the new code is
            // made at the top level.
            string parent = TreeView1.SelectedNode == null ? "" : TreeView1.SelectedValue;
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = parent == "" ? "0" : TreeView1.SelectedNode.Target;
            SqlDataSource1.InsertParameters["Code"].DefaultValue = Web.Lib.NewCode("WebOA_Template", parent);
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = "999";
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            lbl_SysMsg.Text = e.Exception == null ? "成功：模板增加成功！" : "失败：" + e.Exception.Message;
            // Marking the exception handled keeps the page up and shows the database message in
            // lbl_SysMsg instead.
            e.ExceptionHandled = true;
            PopulateTreeView(TreeView1.SelectedValue);
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            lbl_SysMsg.Text = "";
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            lbl_SysMsg.Text = e.Exception == null ? "成功：模板修改成功！" : "失败：" + e.Exception.Message;
            e.ExceptionHandled = true;
            PopulateTreeView(TreeView1.SelectedValue);
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            lbl_SysMsg.Text = e.Exception == null ? "成功：模板删除成功！" : "失败：" + e.Exception.Message;
            e.ExceptionHandled = true;
            // Nothing is reselected, since the deleted template's node is no longer in the table.
            PopulateTreeView("");
        }
    }
}
