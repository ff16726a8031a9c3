/*
 * Builds a tree of the signed-in user's own groups from system_UserTeam, lists each group's member
 * users beneath it, and sends the checked users back to the page that opened this one. Page_Load
 * fills TreeView1.Nodes[1] once. PopulateTreeView links the group rows by ParentId and calls
 * PopulatePartner for each group, which finds the users named in that group's comma-separated Memo
 * list (carried in the node ToolTip). btn_Save_Click gathers the checked user nodes into comma
 * lists and writes a script that hands them to parent.parent.popup.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Web.App.Common
{
    public partial class SelectMyUser : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The tree is read from the database only on the first request; postbacks such as the
            // expand dropdown or save work on the nodes already built.
            if (!IsPostBack)
            {
                //当前用户层级结构
                PopulateTreeView(TreeView1.Nodes[1], "system_UserTeam", "", "");
            }
        }

        /// <summary>
        /// 当前用户层级结构
        /// </summary>
        /// <param name="parentNode">根节点</param>
        /// <param name="selectVal">已选中的对象编码</param>
        /// <param name="tableName">层级结构表名</param>
        /// <param name="Code">当前层编码</param>
        private void PopulateTreeView(TreeNode parentNode, string tableName, string Code, string selectVal)
        {
            // Two queries share one connection: the first takes Max(Id) to size a node array, the
            // second reads the rows in OrderNo, Code order. Both keep only rows whose RuleManage
            // equals the current user name and whose Code starts with the Code argument; an empty
            // Code matches every row of that user.
            SqlConnection myConn = new SqlConnection(Lib.ConnWeb);
            SqlCommand myComm1 = new SqlCommand("Select Max(Id) As count From " + tableName + " Where RuleManage = @RuleManage AND Code Like @Code + '%'", myConn);
            myComm1.Parameters.AddWithValue("@RuleManage", User.Identity.Name);
            myComm1.Parameters.AddWithValue("@Code", Code);
            SqlCommand myComm2 = new SqlCommand("Select Id,ParentId,Code,Name,Memo,RuleManage From " + tableName + " Where RuleManage = @RuleManage AND Code Like @Code + '%' Order By OrderNo,Code", myConn);
            myComm2.Parameters.AddWithValue("@RuleManage", User.Identity.Name);
            myComm2.Parameters.AddWithValue("@Code", Code);
            try
            {
                if (myConn.State != ConnectionState.Open) myConn.Open();
                Object objCount = myComm1.ExecuteScalar();
                // Max over no rows is NULL, which arrives as DBNull, so a user with no groups
                // leaves the tree as it was; the clear below is skipped as well.
                if (objCount != DBNull.Value)
                {
                    int treeCount = (int)objCount;
                    // One slot per possible Id from 0 to Max(Id), so a row's Id indexes its node
                    // directly; Ids 3, 7 and 12 give 13 slots, most of them unused. Every slot is
                    // created up front so a child can be attached to its parent's node before the
                    // parent row has been read.
                    TreeNode[] treeNode = new TreeNode[treeCount + 1];
                    for (int i = 0; i < treeNode.Length; i++)
                    {
                        treeNode[i] = new TreeNode();
                    }

                    //清空根节点
                    TreeView1.Nodes[1].ChildNodes.Clear();

                    //读取分组
                    SqlDataReader dr = myComm2.ExecuteReader();
                    while (dr.Read())
                    {
                        // ParentId 0 marks a top-level group; any other value is the Id of the
                        // parent row.
                        int parentID = (int)dr["ParentId"];//根节点父Id
                        int treeID = (int)dr["Id"];//根节点Id

                        // Name is shown, Memo (the member list) goes to ToolTip for
                        // PopulatePartner, Code becomes Value for matching selectVal, Id goes to
                        // Target and the owner to ImageToolTip.
                        treeNode[treeID].Text = dr["Name"].ToString();
                        treeNode[treeID].ToolTip = dr["Memo"].ToString();
                        treeNode[treeID].Value = dr["Code"].ToString();
                        treeNode[treeID].Target = dr["Id"].ToString();
                        treeNode[treeID].ImageToolTip = dr["RuleManage"].ToString();
                        treeNode[treeID].ImageUrl = "~/content/images/web/icon16Folder.png";
                        treeNode[treeID].ExpandAll();

                        //判断已选中分组
                        if (selectVal != "" && selectVal != "0")
                            if (treeNode[treeID].Value == selectVal)
                                treeNode[treeID].Selected = true;

                        //添加根节点
                        if (parentID == 0)
                        {
                            parentNode.ChildNodes.Add(treeNode[treeID]);
                        }
                        else
                        {
                            // The parent's node already exists because of the preallocation. If
                            // the parent row is not among the returned rows, the child is attached
                            // to a blank node that never joins the tree, so it does not appear.
                            treeNode[parentID].ChildNodes.Add(treeNode[treeID]);
                        }

                        // Runs one extra query, on its own connection, for every group row.
                        PopulatePartner(treeNode[treeID]);
                    }
                    dr.Close();
                    dr.Dispose();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                myComm1.Dispose();
                myComm2.Dispose();

                myConn.Close();
                myConn.Dispose();
            }
        }

        /// <summary>
        /// 绑定合作伙伴
        /// </summary>
        /// <param name="parentNode"></param>
        protected void PopulatePartner(TreeNode parentNode)
        {
            // Both UserName and the Memo list are wrapped in commas, so only whole entries match.
            // With Memo "li,wang", ",li,wang," contains ",li," but not ",wan,". Only users with
            // Censor = 1 are listed; rows with a true Director come first, then rows ordered by
            // UserNo and TrueName.
            SqlConnection myConn = new SqlConnection(Lib.ConnWeb);
            SqlCommand myComm = new SqlCommand("Select UserName,TrueName,Director,TelePhone,MobilePhone From system_UserDetail Where Censor = 1 AND CHARINDEX(',' + UserName + ',',',' + @Memo + ',')>0 Order By Director Desc,UserNo,TrueName", myConn);
            myComm.Parameters.AddWithValue("@Memo", parentNode.ToolTip);
            try
            {
                if (myConn.State != ConnectionState.Open) myConn.Open();
                SqlDataReader dr = myComm.ExecuteReader();
                while (dr.Read())
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = dr["TrueName"].ToString();
                    tn.Value = dr["UserName"].ToString();
                    // A new node's ToolTip starts empty, so += builds "phone then mobile"; when
                    // only a mobile number exists, the text begins with a space.
                    if (dr["TelePhone"].ToString() != "")
                        tn.ToolTip += "电话：" + dr["TelePhone"].ToString();
                    if (dr["MobilePhone"].ToString() != "")
                        tn.ToolTip += " 手机：" + dr["MobilePhone"].ToString();

                    // Director picks the partner icon; every other user gets the plain user icon.
                    if (Convert.ToBoolean(dr["Director"]) == true)
                        tn.ImageUrl = "~/content/images/web/icon16Partner.png";
                    else
                        tn.ImageUrl = "~/content/images/web/icon16User.png";

                    // Clicking a user node does nothing; users are chosen by their check state,
                    // which btn_Save_Click reads.
                    tn.SelectAction = TreeNodeSelectAction.None;
                    parentNode.ChildNodes.Add(tn);
                }
                dr.Close();
                dr.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                myComm.Dispose();
                myConn.Close();
                myConn.Dispose();
            }
        }

        /// <summary>
        /// "-1" expands the whole tree and "0" collapses it; any other value leaves it unchanged.
        /// </summary>
        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddl_Expand.SelectedValue == "-1")
            {
                TreeView1.ExpandAll();
            }
            else if (ddl_Expand.SelectedValue == "0")
            {
                TreeView1.CollapseAll();
            }
        }
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            // Two parallel comma lists are built, UserNames in member and TrueNames in memberName,
            // in the order the nodes are checked.
            string member = "";
            string memberName = "";

            foreach (TreeNode dr in TreeView1.CheckedNodes)
            {
                // Nodes whose Value is all digits are skipped; user nodes carry UserName values.
                if (!Regex.IsMatch(dr.Value, @"^\d+$"))
                {
                    if (member == "")
                    {
                        member = dr.Value;
                        memberName = dr.Text;
                    }
                    else if (("," + member + ",").IndexOf("," + dr.Value + ",") < 0)
                    {
                        member = member + "," + dr.Value;
                        memberName = memberName + "," + dr.Text;
                    }
                }
            }

            // The frm query value and both lists are JavaScript-string encoded before they go into
            // the quoted script arguments. Response.End stops the rest of the page from rendering,
            // so the response carries only this script.
            Response.Write("<script language='javascript'>parent.parent.popup(new Array('" + HttpUtility.JavaScriptStringEncode(Request.QueryString["frm"]) + "','" + HttpUtility.JavaScriptStringEncode(member) + "','" + HttpUtility.JavaScriptStringEncode(memberName) + "'));</script>");
            Response.End();
        }
    }
}
