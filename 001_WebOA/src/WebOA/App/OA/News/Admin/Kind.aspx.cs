/*
 * Maintains a tree of item kinds, by default the notices' kinds (WebOA_NewsKind over WebOA_News).
 * The protected constructor lets another module reuse the page with its own tables, admin role,
 * rule columns and Priority choice. The tree is rebuilt from the kind table by MyFunc.AddByCode;
 * each node's Value holds the Code and its Target holds the row Id. Insert, update and delete are
 * checked with CanManage. A delete is also refused while any item's Kind starts with the kind's
 * code.
 */
using System;
using System.Data;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.News.Admin
{
    /// <summary>
    /// Notice kinds (Admin/Kind.aspx): the kind tree, a kind's form (name, readers, writers, managers picked
    /// with the user picker). A kind is added under the selected one, or at the top from the empty form; it
    /// is added, changed or deleted (with its sub-kinds) by the notice administrators (roles OaNewsAdmin,
    /// OaAdmin) or the managers of that kind (RuleManage); a kind that holds notices is not deleted.
    /// </summary>
    public partial class Kind : System.Web.UI.Page
    {
        protected SqlDataSource SqlDataSource1;
        protected TreeView TreeView1;
        protected FormView FormView1;
        protected HtmlForm form1;
        /// <summary>
        /// itemsMessage is the noun the refusal message uses for the items that block a delete.
        /// </summary>
        private readonly string kindTable, itemTable, adminRole, itemsMessage;
        /// <summary>
        /// Suffixes such as "Read" name the RuleRead and RuleReadText parameters and the hdfRead
        /// and tbxRead controls.
        /// </summary>
        private readonly string[] rules;
        /// <summary>
        /// Whether the kind table has a Priority field set from cbx_Priority.
        /// </summary>
        private readonly bool priority;

        /// <summary>
        /// The notice kinds, with Read, Write and Manage rules and a Priority field.
        /// </summary>
        public Kind() : this("WebOA_NewsKind", "WebOA_News", "OaNewsAdmin", "信息", new[] { "Read", "Write", "Manage" }, true) { }

        /// <summary>The same page over another module's kinds (Archive/Admin/Kind): its tables, admin role, rule columns.</summary>
        protected Kind(string kindTable, string itemTable, string adminRole, string itemsMessage, string[] rules, bool priority)
        {
            this.kindTable = kindTable; this.itemTable = itemTable; this.adminRole = adminRole;
            this.itemsMessage = itemsMessage; this.rules = rules; this.priority = priority;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Built only on first load; the TreeView keeps its nodes in view state across
            // postbacks.
            if (!IsPostBack) PopulateTreeView("");
        }

        private void PopulateTreeView(string selected)
        {
            TreeView1.Nodes.Clear();
            // Every kind, sorted by Code before AddByCode places each node.
            DataTable dt = Web.Lib.GetTable(kindTable, "Id, ParentId, Code, Name", "1 = 1 ORDER BY Code");
            foreach (DataRow row in dt.Rows)
            {
                TreeNode node = new TreeNode(row["Name"].ToString(), row["Code"].ToString());
                // Target carries the row Id, which a kind added beneath this node takes as its
                // ParentId.
                node.Target = row["Id"].ToString();
                // Selects again the node whose code is passed in; "" selects none.
                node.Selected = node.Value == selected;
                MyFunc.AddByCode(TreeView1.Nodes, node);
            }
            TreeView1.ExpandAll();
        }

        private bool CanManage(string code)
        {
            // Either admin role passes for any code. Otherwise the user must be in the kind's
            // RuleManage; with code "" this is false, so only the roles can add a top-level kind.
            return Roles.IsUserInRole(adminRole) || Roles.IsUserInRole("OaAdmin")
                || code != "" && Web.Lib.InRule(Web.Lib.GetField(kindTable, "RuleManage", "Code = '" + code.Replace("'", "''") + "'"), User.Identity.Name, 0);
        }

        private void Alert(string message)
        {
            // Every alert uses the key "alert", so a response carries at most one of them.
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
            // An empty order number defaults to 999.
            if (((TextBox)sender).Text == "") ((TextBox)sender).Text = "999";
        }

        /// <summary>
        /// New kinds start with Censor checked.
        /// </summary>
        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked = true;
        }

        // A kind under the selected one.
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            // With no node selected the form insert is refused; top-level kinds go through
            // InsertButton_Click instead.
            if (TreeView1.SelectedNode == null || !CanManage(TreeView1.SelectedValue))
            {
                e.Cancel = true;
                Alert("失败：您没有管理当前分类的权限！");
                return;
            }
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = TreeView1.SelectedNode.Target;
            // The new code is made from the parent's code by Web.Lib.NewCode.
            SqlDataSource1.InsertParameters["Code"].DefaultValue = Web.Lib.NewCode(kindTable, TreeView1.SelectedValue);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            Alert("成功：当前分类增加成功！");
            // Rebuilds the tree and keeps the parent selected.
            PopulateTreeView(TreeView1.SelectedValue);
        }

        protected void FormView1_ItemUpdating(object sender, FormViewUpdateEventArgs e)
        {
            // The check uses the Code key of the row being edited, not the tree selection.
            if (!CanManage(Convert.ToString(e.Keys["Code"])))
            {
                e.Cancel = true;
                Alert("失败：您没有管理当前分类的权限！");
            }
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            Alert("成功：当前分类修改成功！");
            PopulateTreeView(TreeView1.SelectedValue);
        }

        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // A prefix LIKE on the code: with code 01, an item of kind 0102 also blocks the
            // delete.
            string code = Convert.ToString(e.Keys["Code"]);
            if (!CanManage(code))
            {
                e.Cancel = true;
                Alert("失败：您没有管理当前分类的权限！");
            }
            else if (Web.Lib.CountCode(itemTable, "Kind LIKE '" + code.Replace("'", "''") + "%'") > 0)
            {
                e.Cancel = true;
                Alert("失败：当前分类下有" + itemsMessage + "，请删除" + itemsMessage + "后重试！");
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            Alert("成功：当前分类删除成功！");
            // The deleted kind is gone, so the tree is rebuilt with nothing selected.
            PopulateTreeView("");
        }

        // A top-level kind, from the form shown when no kind is selected.
        protected void InsertButton_Click(object sender, EventArgs e)
        {
            // With an empty code, CanManage passes only the two admin roles.
            if (!CanManage(""))
            {
                Alert("失败：您没有增加分类的权限！");
                return;
            }
            string code = Web.Lib.NewCode(kindTable, "");
            ParameterCollection p = SqlDataSource1.InsertParameters;
            // ParentId 0 marks a top-level kind.
            p["ParentId"].DefaultValue = "0";
            p["Code"].DefaultValue = code;
            p["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            p["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("tbxOrderNo")).Text;
            p["Total"].DefaultValue = ((TextBox)FormView1.FindControl("tbxTotal")).Text;
            // Set only for modules built with priority, whose insert command has that parameter.
            if (priority) p["Priority"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Priority")).Checked.ToString();
            p["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbxCensor")).Checked.ToString();
            foreach (string rule in rules)
            {
                // For "Read", RuleRead takes the picker's hidden value from hdfRead and
                // RuleReadText the shown names from tbxRead.
                p["Rule" + rule].DefaultValue = ((HiddenField)FormView1.FindControl("hdf" + rule)).Value;
                p["Rule" + rule + "Text"].DefaultValue = ((TextBox)FormView1.FindControl("tbx" + rule)).Text;
            }
            // Inserting through the data source directly raises no FormView events, so
            // FormView1_ItemInserting's check does not apply here; the check at the top of this
            // method does.
            SqlDataSource1.Insert();
            Alert("成功：当前分类增加成功！");
            // Rebuilds the tree with the new kind selected.
            PopulateTreeView(code);
        }
    }
}
