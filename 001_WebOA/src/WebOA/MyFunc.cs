using System.Web.UI.WebControls;

namespace WebOA
{
    /// <summary>Tree helpers (the kind trees).</summary>
    public static class MyFunc
    {
        /// <summary>
        /// The first node, at any depth, whose named values all equal the given ones: "CodeText" is the node's
        /// value (the kind's Code), "IdText" its ImageToolTip (the kind's Id); null when there is none.
        /// </summary>
        public static TreeNode FindNodeByParam(TreeNodeCollection nodes, string[] names, string[] values)
        {
            foreach (TreeNode node in nodes)
            {
                bool match = true;
                for (int i = 0; i < names.Length; i++)
                {
                    if ((names[i] == "IdText" ? node.ImageToolTip : node.Value) != values[i]) match = false;
                }
                if (match) return node;
                TreeNode found = FindNodeByParam(node.ChildNodes, names, values);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Adds the node (its value a kind's Code) under the node of its parent's code (the Code less its last 4 characters), at the top when there is none.</summary>
        public static void AddByCode(TreeNodeCollection nodes, TreeNode node)
        {
            TreeNode parent = FindNodeByParam(nodes, new string[] { "CodeText" }, new string[] { node.Value.Substring(0, System.Math.Max(node.Value.Length - 4, 0)) });
            (parent == null ? nodes : parent.ChildNodes).Add(node);
        }
    }
}
