using System;
using System.Data;
using System.Web.Security;
using System.Web.UI.WebControls;

namespace WebOA.App.OA.Lore.Adm
{
    /// <summary>
    /// Knowledge kinds (Adm/Kind.aspx): the kind tree (a node selects the kind the form edits), a kind added
    /// under the selected one by whom may change that kind (its RuleModify) or holds a role of this page's
    /// system_Applications row; the readers, writers and changers picked with the user picker.
    /// </summary>
    public partial class Kind
    {
        /// <summary>Code of the selected kind (the kind a new one goes under).</summary>
        protected TextBox tbxRule = new TextBox();

        /// <summary>This page (its code-behind reads its own rules through Page).</summary>
        protected new Kind Page
        {
            get { return this; }
        }

        /// <summary>This page's system_Applications row.</summary>
        public string PageId
        {
            get { return "OaLoreKindAdm"; }
        }

        /// <summary>1 when the user holds one of the roles of the page's system_Applications row, else 0.</summary>
        public int GetRule(string rule, string pageId)
        {
            foreach (string role in Web.Lib.GetField("system_Applications", "Roles", "Code = '" + pageId.Replace("'", "''") + "'").Split(','))
            {
                if (role.Trim() != "" && Roles.IsUserInRole(role.Trim())) return 1;
            }
            return 0;
        }

        /// <summary>True when the user may change the kind of this code (its RuleModify).</summary>
        private bool getRule(string code)
        {
            return code != "" && Web.Lib.InRule(Web.Lib.GetField("WebOA_LoreKind", "RuleModify", "Code = '" + code.Replace("'", "''") + "'"), User.Identity.Name, 0);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                foreach (DataRow row in Web.Lib.GetTable("WebOA_LoreKind", "Id, Code, Name", "1 = 1 ORDER BY Code").Rows)
                {
                    TreeNode node = new TreeNode(row["Name"].ToString(), row["Code"].ToString());
                    node.Target = row["Id"].ToString();
                    MyFunc.AddByCode(TreeView1.Nodes, node);
                }
                TreeView1.ExpandAll();
            }
            // A new kind goes under the selected one (at the top when none is).
            tbxRule.Text = TreeView1.SelectedValue;
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = TreeView1.SelectedNode == null ? "0" : TreeView1.SelectedNode.Target;
            SqlDataSource1.InsertParameters["Code"].DefaultValue = Web.Lib.NewCode("WebOA_LoreKind", TreeView1.SelectedValue);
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
    }
}
