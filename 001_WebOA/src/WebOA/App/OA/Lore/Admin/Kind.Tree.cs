using System;
using System.Data;
using System.Web;

namespace WebOA.App.OA.Lore.Admin
{
    /// <summary>
    /// Knowledge kinds (Admin/Kind.aspx?Code=&amp;Key=&amp;ParentId=): the kind tree, whose nodes open a kind (Key, its
    /// ParentId) in the form; without Key a kind is added under Code (at the top when empty).
    /// </summary>
    public partial class Kind
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            TreeView1.DataBind();
            string under = Request.QueryString["Code"] ?? "";
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = Web.Lib.GetId("WebOA_LoreKind", under);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = Web.Lib.NewCode("WebOA_LoreKind", under);
        }

        // The tree is (re)built whenever the page binds it (after a change too).
        protected void TreeView1_DataBinding(object sender, EventArgs e)
        {
            TreeView1.Nodes.Clear();
            foreach (DataRow row in Web.Lib.GetTable("WebOA_LoreKind", "Id, ParentId, Code, Name", "1 = 1 ORDER BY Code").Rows)
            {
                string code = row["Code"].ToString(), parentCode = code.Substring(0, Math.Max(code.Length - 4, 0));
                System.Web.UI.WebControls.TreeNode node = new System.Web.UI.WebControls.TreeNode(row["Name"].ToString(), code);
                node.ImageToolTip = row["Id"].ToString(); // the kind's Id, found by MyFunc's "IdText" (no image: not shown)
                node.NavigateUrl = "Kind.aspx?Code=" + HttpUtility.UrlEncode(parentCode) + "&Key=" + HttpUtility.UrlEncode(code) + "&ParentId=" + row["ParentId"];
                MyFunc.AddByCode(TreeView1.Nodes, node);
            }
            TreeView1.ExpandAll();
        }
    }
}
