using System;
using System.Data;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Archive.Admin
{
    /// <summary>
    /// Archive kinds (Admin/Kind.aspx): the kind tree and a kind's form (name, downloaders, uploaders, modifiers,
    /// managers picked with the user picker, order, total, censor). A kind is added under the selected one, or at
    /// the top from the empty form, by the archive administrators (roles OaArchiveAdmin, OaAdmin) or the managers
    /// of the selected kind (RuleManage); a kind that holds archives is not deleted.
    /// </summary>
    public partial class Kind : System.Web.UI.Page
    {
        protected SqlDataSource SqlDataSource1;
        protected TreeView TreeView1;
        protected FormView FormView1;
        protected HtmlForm form1;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack) PopulateTreeView("");
        }

        private void PopulateTreeView(string selected)
        {
            TreeView1.Nodes.Clear();
            DataTable dt = Web.Lib.GetTable("WebOA_ArchiveKind", "Id, ParentId, Code, Name", "1 = 1 ORDER BY Code");
            foreach (DataRow row in dt.Rows)
            {
                TreeNode node = new TreeNode(row["Name"].ToString(), row["Code"].ToString());
                node.Target = row["Id"].ToString();
                node.Selected = node.Value == selected;
                TreeNode parent = Find(TreeView1.Nodes, row["Code"].ToString().Substring(0, Math.Max(row["Code"].ToString().Length - 4, 0)));
                (parent == null ? TreeView1.Nodes : parent.ChildNodes).Add(node);
            }
            TreeView1.ExpandAll();
        }

        private static TreeNode Find(TreeNodeCollection nodes, string code)
        {
            if (code == "") return null;
            foreach (TreeNode node in nodes)
            {
                if (node.Value == code) return node;
                TreeNode found = Find(node.ChildNodes, code);
                if (found != null) return found;
            }
            return null;
        }

        private bool CanManage(string code)
        {
            return Roles.IsUserInRole("OaArchiveAdmin") || Roles.IsUserInRole("OaAdmin")
                || code != "" && Web.Lib.InRule(Web.Lib.GetField("WebOA_ArchiveKind", "RuleManage", "Code = '" + code.Replace("'", "''") + "'"), User.Identity.Name, 0);
        }

        private void Alert(string message)
        {
            ClientScript.RegisterStartupScript(GetType(), "alert", "alert('" + message + "');", true);
        }

        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            if (((TextBox)sender).Text == "") ((TextBox)sender).Text = "999";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        // A kind under the selected one.
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            if (TreeView1.SelectedNode == null || !CanManage(TreeView1.SelectedValue))
            {
                e.Cancel = true;
                Alert("失败：您没有管理当前分类的权限！");
                return;
            }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = TreeView1.SelectedNode.Target;
            SqlDataSource1.InsertParameters["Code"].DefaultValue = Web.Lib.NewCode("WebOA_ArchiveKind", TreeView1.SelectedValue);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Alert("成功：当前分类增加成功！");
            PopulateTreeView(TreeView1.SelectedValue);
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Alert("成功：当前分类修改成功！");
            PopulateTreeView(TreeView1.SelectedValue);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            string code = Convert.ToString(e.Keys["Code"]);
            if (!CanManage(code))
            {
                e.Cancel = true;
                Alert("失败：您没有管理当前分类的权限！");
            }
            else if (Web.Lib.CountCode("WebOA_Archive", "Kind LIKE '" + code.Replace("'", "''") + "%'") > 0)
            {
                e.Cancel = true;
                Alert("失败：当前分类下有文档，请删除文档后重试！");
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            Alert("成功：当前分类删除成功！");
            PopulateTreeView("");
        }

        // A top-level kind, from the form shown when no kind is selected.
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            if (!CanManage(""))
            {
                Alert("失败：您没有增加分类的权限！");
                return;
            }
            string code = Web.Lib.NewCode("WebOA_ArchiveKind", "");
            ParameterCollection p = SqlDataSource1.InsertParameters;
            p["ParentId"].DefaultValue = "0";
            p["Code"].DefaultValue = code;
            p["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            p["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            p["Total"].DefaultValue = ((TextBox)FormView1.FindControl("tbxTotal")).Text;
            p["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();
            foreach (string rule in new[] { "Read", "Write", "Modify", "Manage" })
            {
                p["Rule" + rule].DefaultValue = ((HiddenField)FormView1.FindControl("hdf" + rule)).Value;
                p["Rule" + rule + "Text"].DefaultValue = ((TextBox)FormView1.FindControl("tbx" + rule)).Text;
            }
            SqlDataSource1.Insert();
            Alert("成功：当前分类增加成功！");
            PopulateTreeView(code);
        }
    }
}
