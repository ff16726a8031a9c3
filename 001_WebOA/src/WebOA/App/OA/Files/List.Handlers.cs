/*
 * Builds the user's folder tree and guards folder and upload actions by ownership.
 * PopulateTreeView hangs each folder under the node whose value is its code minus the last four
 * characters, found with Find, starting from a root whose value is "". Mine checks that a folder
 * code belongs to the user; insert, update and upload call it before writing. Delete refuses a
 * folder that still holds files. Uploads are checked against the user's size limits, inserted with
 * ADO.NET directly, and then GridView1 is rebound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Files
{
    /// <summary>
    /// The handlers List.aspx wires that neither copy of the class has: the user's folder tree (a root "我的文件柜"
    /// whose folders are the user's, RuleManage), a folder made, renamed, shared (its download list RuleRead) or
    /// deleted in FormView1, and a file uploaded into the selected folder within the user's limits (system_UserDetail:
    /// FileSize, the largest file, and FileSpace, all files together, in MB).
    /// </summary>
    public partial class List
    {
        protected FileUpload fupFile;
        protected Button btnUpload;

        protected void Page_Init(object sender, EventArgs e)
        {
            if (!IsPostBack) PopulateTreeView("");
        }

        private void PopulateTreeView(string selected)
        {
            TreeView1.Nodes.Clear();
            TreeNode root = new TreeNode("我的文件柜", "");
            TreeView1.Nodes.Add(root);
            // The root is selected when selected is "".
            root.Selected = selected == "";
            foreach (DataRow row in WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'").Rows)
            {
                string code = row["Code"].ToString();
                TreeNode node = new TreeNode(row["Name"].ToString(), code);
                node.Selected = code == selected;
                // For example, "00010002" goes under "0001", and "0001" goes under the root
                // because its parent code is "". Find returns null when no node has the parent
                // code, so a parent must be in the tree before its children.
                TreeNode parent = Find(root, code.Substring(0, Math.Max(code.Length - 4, 0)));
                parent.ChildNodes.Add(node);
            }
            TreeView1.ExpandAll();
            // hdfKind keeps the selected folder code, which is "" for the root.
            hdfKind.Value = selected;
        }

        private static TreeNode Find(TreeNode node, string code)
        {
            // Depth-first search by node value; the first match wins.
            if (node.Value == code) return node;
            foreach (TreeNode child in node.ChildNodes)
            {
                TreeNode found = Find(child, code);
                if (found != null) return found;
            }
            return code == "" ? node : null;
        }

        private void Alert(string message)
        {
            ClientScript.RegisterStartupScript(GetType(), "alert", "alert('" + message + "');", true);
        }

        private bool Mine(string code)
        {
            // The root's "" never counts as the user's, so uploads into the root are refused.
            return code != "" && WebOA.Lib.CountCode("WebOA_FileKind", "Code = '" + code.Replace("'", "''") + "' AND RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'") > 0;
        }

        private string TrueName()
        {
            Dictionary<string, string> user = Session["userData"] as Dictionary<string, string>;
            // Falls back to the login name when the session holds no user data.
            return user == null ? User.Identity.Name : user["name"];
        }

        protected void UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            // Keeps the pager row shown even when the grid would hide it, for example when there
            // is a single page.
            if (GridView1.BottomPagerRow != null) GridView1.BottomPagerRow.Visible = true;
            File_SpaceSize.DataBind();
            FileSize.DataBind();
        }

        // A folder of the user, under the selected one (the root: a top folder).
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string parent = TreeView1.SelectedValue;
            // The root ("") is open to everyone and makes a top folder. Any other parent must be
            // the user's.
            if (parent != "" && !Mine(parent))
            {
                e.Cancel = true;
                Alert("失败：您没有管理当前文件夹的权限！");
                return;
            }
            SqlDataSource0.InsertParameters["Code"].DefaultValue = WebOA.Lib.MyCode("WebOA_FileKind", parent, sender);
            SqlDataSource0.InsertParameters["ParentId"].DefaultValue = WebOA.Lib.GetId("WebOA_FileKind", parent);
            // The new folder is managed by its creator, which is what Mine and the tree query look
            // for.
            SqlDataSource0.InsertParameters["RuleManage"].DefaultValue = User.Identity.Name;
            SqlDataSource0.InsertParameters["RuleManageText"].DefaultValue = TrueName();
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Alert("成功：文件夹新建成功！");
            PopulateTreeView(TreeView1.SelectedValue);
            FormView1.ChangeMode(FormViewMode.Edit);
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // The Code key of the folder being changed must belong to the user.
            if (!Mine(Convert.ToString(e.Keys["Code"])))
            {
                e.Cancel = true;
                Alert("失败：您没有管理当前文件夹的权限！");
            }
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Alert("成功：文件夹修改成功！");
            PopulateTreeView(TreeView1.SelectedValue);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // LIKE 'code%' matches the folder and every folder under it, because child codes start
            // with the parent code: "0001" also covers files in "00010002".
            if (WebOA.Lib.CountCode("WebOA_File", "Kind LIKE '" + Convert.ToString(e.Keys["Code"]).Replace("'", "''") + "%'") > 0)
            {
                e.Cancel = true;
                Alert("失败：当前文件夹下有文件，请删除文件后重试！");
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            Alert("成功：文件夹删除成功！");
            PopulateTreeView("");
        }

        // A file into the selected folder of the user, within the user's FileSize and FileSpace.
        protected void btnUpload_Click(object sender, EventArgs e)
        {
            string kind = TreeView1.SelectedValue;
            // No selection, or the root, fails Mine.
            if (!fupFile.HasFile || !Mine(kind))
            {
                Alert("失败：请选择您的文件夹和要上传的文件！");
                return;
            }
            // ISNULL turns a missing limit into 0, and a user with no row gets null; either case
            // refuses any non-empty file.
            DataRow limits = WebOA.Lib.GetFields("system_UserDetail", "ISNULL(FileSpace,0) AS FileSpace, ISNULL(FileSize,0) AS FileSize", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'");
            long length = fupFile.PostedFile.ContentLength, mb = 1024 * 1024;
            // Limits are in MB: FileSize 10 allows up to 10 × 1048576 = 10485760 bytes.
            if (limits == null || length > Convert.ToInt64(limits["FileSize"]) * mb)
            {
                Alert("失败：文件大小超过了" + (limits == null ? 0 : limits["FileSize"]) + "M的限制！");
                return;
            }
            // The user's counted total plus this file must fit FileSpace. With 95 MB already
            // counted and FileSpace 100, a 6 MB file is refused.
            if (WebOA.Lib.CountSize("WebOA_File", "RuleManage", User.Identity.Name) + length > Convert.ToInt64(limits["FileSpace"]) * mb)
            {
                Alert("失败：文件柜空间不足" + limits["FileSpace"] + "M！");
                return;
            }
            using (SqlConnection conn = new SqlConnection(WebOA.Lib.ConnWebOA))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO WebOA_File (Kind, Addresser, AddresserText, RuleManage, RuleManageText, File0, File0Name, File0Type, File0Size, Censor) VALUES (@Kind, @User, @UserText, @User, @UserText, @File, @Name, @Type, @Size, 0)", conn);
                cmd.Parameters.AddWithValue("@Kind", kind);
                cmd.Parameters.AddWithValue("@User", User.Identity.Name);
                cmd.Parameters.AddWithValue("@UserText", TrueName());
                // Size -1 makes the VarBinary parameter unbounded.
                cmd.Parameters.Add("@File", SqlDbType.VarBinary, -1).Value = fupFile.FileBytes;
                cmd.Parameters.AddWithValue("@Name", Path.GetFileName(fupFile.FileName));
                cmd.Parameters.AddWithValue("@Type", fupFile.PostedFile.ContentType ?? "");
                cmd.Parameters.AddWithValue("@Size", (int)length);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            Alert("成功：文件上传成功！");
            // Rebinding shows the new file in the list.
            GridView1.DataBind();
        }
    }
}
