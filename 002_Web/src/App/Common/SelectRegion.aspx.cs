/*
 * Builds a three-level region picker from system_Region. On first load the top level is added
 * under TreeView1's first root node, and deeper levels are added when a node is expanded through
 * TreeView1_TreeNodePopulate. btn_Save_Click sends the first checked node's code and name to
 * parent.parent.popup. Node depth decides both the code prefix and the zero suffix that a level
 * must match.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace Web.App.Common
{
    public partial class SelectRegion : System.Web.UI.Page
    {
        #region 页面加载
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // 禁止js动态写死的地址缓存
            Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            // Nodes added here are kept in view state across postbacks, so only the first request
            // fills the top level.
            if (!IsPostBack)
            {
                PopulateRegion(this.TreeView1.Nodes[0], true);
            }
        }

        private void PopulateRegion(TreeNode parentNode, bool PopulateOnDemand)
        {
            SqlConnection Conn = new SqlConnection(Lib.ConnWeb);
            // For a parent at depth d, the query keeps codes that start with the parent's first 2d
            // characters, differ from the parent, and end in 4-2d zeros. For example, under
            // depth-1 node "110000" it keeps codes like "110100". At depth 2 the suffix is empty,
            // so any code with the prefix is kept.
            string strsql = "Select code,name From system_Region Where code LIKE '' + LEFT(@code," + parentNode.Depth * 2 + ") + '%' AND code <>@code AND code LIKE  '%" + "".PadLeft(6 - parentNode.Depth * 2 - 2, '0') + "' Order By code";
            SqlCommand MyCommand = new SqlCommand(strsql, Conn);
            MyCommand.Parameters.AddWithValue("@code", parentNode.Value);
            try
            {
                Conn.Open();
                SqlDataReader MyDataReader = MyCommand.ExecuteReader();
                while (MyDataReader.Read())
                {
                    TreeNode newNode = new TreeNode();
                    newNode.Text = MyDataReader["name"].ToString();
                    newNode.Value = MyDataReader["code"].ToString();
                    newNode.PopulateOnDemand = PopulateOnDemand;
                    newNode.SelectAction = TreeNodeSelectAction.Expand;

                    //选中所选id
                    string id = Request.QueryString["val"];
                    // Only a node whose code equals the val query value exactly is pre-checked.
                    if (id != null && id != "" && id == newNode.Value)
                    {
                        newNode.Checked = true;
                    }

                    parentNode.ChildNodes.Add(newNode);
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Conn.Close();
            }
        }
        #endregion

        #region 树事件
        // 节点树被点击后的事件
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Skipping nodes that already have children keeps a second populate event from adding
            // them twice.
            if (e.Node.ChildNodes.Count == 0)
            {
                //如果当前编码长度<6，即可让它被下次点击
                if (e.Node.Depth < 2)
                {
                    this.PopulateRegion(e.Node, true);
                }
                else
                {
                    // Children of a depth-2 node are created as not expandable. At depth 3 the
                    // suffix length 6-3*2-2 is negative, and PadLeft would throw.
                    this.PopulateRegion(e.Node, false);
                }
            }
        }
        #endregion

        #region 保存
        // 确定选中区域
        protected void btn_Save_Click(object sender, System.EventArgs e)
        {
            // When nothing is checked, only an alert is registered and the page renders as usual.
            if (TreeView1.CheckedNodes.Count == 0)
            {
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('失败：请选择区域！');", true);
                return;
            }
            string code = TreeView1.CheckedNodes[0].Value;
            string name = TreeView1.CheckedNodes[0].Text;
            // Each value is encoded as a JavaScript string literal, and Response.End stops the
            // rest of the page from being sent.
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + System.Web.HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + System.Web.HttpUtility.JavaScriptStringEncode(code) + "','" + System.Web.HttpUtility.JavaScriptStringEncode(name) + "'));</script>");
            Response.End();
        }
        #endregion
    }
}
