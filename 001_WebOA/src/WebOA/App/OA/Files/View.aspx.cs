/*
 * Lists the files in folders that other users share with this user. Shared builds the folder
 * condition: the user must be in RuleRead and must not be the folder's manager. The tree, its
 * on-demand children and the grid query all apply this condition. Picking a folder stores its code
 * in hdfKind and returns the grid to page one. The copy list inserts each checked file into one of
 * the user's own folders.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Files
{
    /// <summary>
    /// Files others share with me (Files/View.aspx): the files of the folders whose download list (RuleRead) holds
    /// the user, in a tree of those folders under "*全部文档"; checked files are copied into a folder of mine.
    /// </summary>
    public partial class View : WebOA.UI.GridPage
    {
        protected HtmlForm form1;
        protected SqlDataSource SqlDataSource1;
        protected Label lbl_Total;
        protected TextBox tbx_Keyword;
        protected Button btnSearch;
        protected TreeView TreeView1;
        protected HiddenField hdfKind;
        protected GridView GridView1;
        protected Panel Panel;

        // Folders shared with the user by others.
        private string Shared
        {
            get { return Web.Lib.MyRule("RuleRead", User.Identity.Name, 0) + " AND RuleManage <> '" + User.Identity.Name.Replace("'", "''") + "'"; }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPostBack) return;
            TreeNode root = TreeView1.Nodes[0];
            DataTable dt = Web.Lib.MyCode("WebOA_FileKind", "", Shared);
            foreach (DataRow row in dt.Rows)
            {
                string code = row["Code"].ToString();
                // A shared folder sits at the top unless its parent is shared too. With "0001" and
                // "00010003" shared, only "0001" is added here, and "00010003" appears when "0001"
                // is opened.
                if (dt.Select("Code = '" + code.Substring(0, Math.Max(code.Length - 4, 0)) + "'").Length == 0) root.ChildNodes.Add(Node(row));
            }
        }

        private TreeNode Node(DataRow row)
        {
            TreeNode node = new TreeNode(row["Name"].ToString(), row["Code"].ToString());
            // Four underscores each match one character, so this checks for a shared child exactly
            // one level down. Only then does the node get an expand mark.
            node.PopulateOnDemand = Web.Lib.CountCode("WebOA_FileKind", "Code LIKE '" + node.Value + "____' AND " + Shared) > 0;
            return node;
        }

        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // The length filter keeps direct children only.
            foreach (DataRow row in Web.Lib.MyCode("WebOA_FileKind", e.Node.Value, "LEN(Code) = " + (e.Node.Value.Length + 4) + " AND " + Shared).Rows)
            {
                e.Node.ChildNodes.Add(Node(row));
            }
        }

        protected void TreeView1_SelectedNodeChanged(object sender, EventArgs e)
        {
            hdfKind.Value = TreeView1.SelectedValue;
            // Returns to the first page, since the newly selected folder may have fewer pages.
            GridView1.PageIndex = 0;
        }

        // Only the files of folders shared with the user.
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            // The clause is appended with AND, so the markup's SelectCommand must end in a
            // condition and have no ORDER BY.
            SqlDataSource1.SelectCommand += " AND " + Web.Lib.MyRule("WebOA_FileKind.RuleRead", User.Identity.Name, 0) + " AND WebOA_FileKind.RuleManage <> @User ORDER BY WebOA_File.SendTime DESC";
            SqlDataSource1.SelectParameters.Add("User", User.Identity.Name);
        }

        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            if (e.Exception == null) lbl_Total.Text = "共有" + e.AffectedRows + "个文档";
        }

        // The checked files, into the chosen folder of mine.
        protected void ddlCopy_SelectedIndexChanged(object sender, EventArgs e)
        {
            string kind = ((DropDownList)sender).SelectedValue;
            // The target must be a folder the user manages; otherwise nothing happens.
            if (kind == "0" || Web.Lib.CountCode("WebOA_FileKind", "Code = '" + kind.Replace("'", "''") + "' AND RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'") == 0) return;
            int count = 0;
            foreach (GridViewRow row in GridView1.Rows)
            {
                CheckBox cbx = row.FindControl("cbxCheck") as CheckBox;
                // Disabled check boxes are skipped along with unchecked ones.
                if (cbx == null || !cbx.Enabled || !cbx.Checked) continue;
                SqlDataSource1.InsertParameters["Kind"].DefaultValue = kind;
                SqlDataSource1.InsertParameters["original_Id"].DefaultValue = GridView1.DataKeys[row.RowIndex].Values["Id"].ToString();
                SqlDataSource1.Insert();
                count++;
            }
            Web.MsgBox.AjaxAlert(this, count > 0 ? "成功复制了" + count + "个文件！" : "您没有选中需要复制的文件！");
        }
    }
}
