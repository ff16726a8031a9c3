/*
 * Lets the signed-in user maintain personal groups in system_UserTeam and the users each group
 * holds. TreeView1 is an organization tree from system_UserKind, loaded one level per expansion
 * with each unit's users listed beneath it; a keyword instead fills it with a flat user search.
 * TreeView2 shows the user's groups, with each group's members under it. btnAdd and btnDel rewrite
 * the selected group's Memo from checked nodes and then rebuild TreeView2. FormView1 and
 * SqlDataSource1 create, edit and delete groups. getData and setData are page web methods that
 * read and write the same table as JSON, always scoped to the user's RuleManage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Script.Serialization;

namespace Web.App.Kit
{
    public partial class Partner : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Both trees are built only on the first request. Later levels of TreeView1 arrive
            // through TreeNodePopulate, and TreeView2 is rebuilt after each change.
            if (!IsPostBack)
            {
                //当前机构树状集合
                PopulateOrganization(TreeView1.Nodes[0]);

                //当前用户层级结构
                PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", "");
            }
        }

        /// <summary>
        /// 当前用户层级结构
        /// </summary>
        /// <param name="parentNode">根节点</param>
        /// <param name="tableName">层级结构表名</param>
        /// <param name="Code">当前层编码</param>
        /// <param name="selectVal">已选中的对象编码</param>
        private void PopulateTreeView(TreeNode parentNode, string tableName, string Code, string selectVal)
        {
            // Same two-query build as the group picker: Max(Id) sizes a node array indexed by Id,
            // and the second query reads this user's groups in OrderNo, Code order. Nodes are
            // linked by ParentId, and PopulatePartner is called for each group. Here the clear and
            // the root are TreeView2.Nodes[0].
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
                // A user with no groups gets NULL from Max, and nothing is cleared or added.
                if (objCount != DBNull.Value)
                {
                    int treeCount = (int)objCount;
                    // Slots run from 0 to Max(Id) and are all created first, so a child row can
                    // attach to its parent's node whatever order the rows arrive in.
                    TreeNode[] treeNode = new TreeNode[treeCount + 1];
                    for (int i = 0; i < treeNode.Length; i++)
                    {
                        treeNode[i] = new TreeNode();
                    }

                    //清空根节点
                    TreeView2.Nodes[0].ChildNodes.Clear();

                    //读取分组
                    SqlDataReader dr = myComm2.ExecuteReader();
                    while (dr.Read())
                    {
                        int parentID = (int)dr["ParentId"];//根节点父Id
                        int treeID = (int)dr["Id"];//根节点Id

                        // Value holds Code, which selectVal is compared against. Target holds Id,
                        // which btnAdd, btnDel and FormView1_ItemInserting use to address the row.
                        // ToolTip holds Memo, the comma list of member UserNames.
                        treeNode[treeID].Text = dr["Name"].ToString();
                        treeNode[treeID].ToolTip = dr["Memo"].ToString();
                        treeNode[treeID].Value = dr["Code"].ToString();
                        treeNode[treeID].Target = dr["Id"].ToString();
                        treeNode[treeID].ImageToolTip = dr["RuleManage"].ToString();
                        treeNode[treeID].ImageUrl = "~/Content/Images/web/icon16Folder.png";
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
                            // A child whose parent row was not returned hangs on a blank node
                            // outside the tree and is not shown.
                            treeNode[parentID].ChildNodes.Add(treeNode[treeID]);
                        }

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
            // Members are matched as whole comma-separated entries of the group's Memo and listed
            // by TrueName. Only users with Censor = 1 are listed, so a name in Memo without a
            // matching active user shows no node.
            SqlConnection myConn = new SqlConnection(Lib.ConnWeb);
            SqlCommand myComm = new SqlCommand("Select UserName,TrueName,TelePhone,MobilePhone From system_UserDetail Where Censor = 1 AND CHARINDEX(',' + UserName + ',',',' + @Memo + ',')>0 Order By TrueName", myConn);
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
                    if (dr["TelePhone"].ToString() != "")
                        tn.ToolTip += "电话：" + dr["TelePhone"].ToString();
                    if (dr["MobilePhone"].ToString() != "")
                        tn.ToolTip += " 手机：" + dr["MobilePhone"].ToString();

                    // Member nodes cannot be selected, which keeps TreeView2's selection on group
                    // nodes; they are checked instead, for btnDel.
                    tn.ImageUrl = "~/Content/Images/web/Icon16User.png";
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
        /// 当前机构树状集合
        /// </summary>
        /// <param name="parentNode"></param>
        private void PopulateOrganization(TreeNode parentNode)
        {
            // Returns only the next level below parentNode: codes that start with the parent code,
            // with stars removed, and are exactly four characters longer. A parent Value of "0001"
            // yields children such as "00010002". Users outside the System role get an extra
            // condition from Lib.MyRule, built from the first four code characters, RuleRead and
            // the user name; System users see every active unit.
            SqlConnection myConn = new SqlConnection(Lib.ConnWeb);
            string sqlStr = "Select Code,Name,Memo From system_UserKind Where (Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4).ToString() + ") AND " + Lib.MyRule("',' + LEFT(Code,4) + ',' + IsNull(RuleRead,'')", User.Identity.Name, 0) + " Order By OrderNo,Code";
            if (User.IsInRole("System"))
                sqlStr = "Select Code,Name,Memo From system_UserKind Where Censor = 1 AND Code LIKE @Code + '%' AND LEN(Code)=" + (parentNode.Value.Replace("*", "").Length + 4).ToString() + " Order By OrderNo,Code";

            SqlCommand myComm = new SqlCommand(sqlStr, myConn);
            // The same star-free parent code feeds the LIKE prefix, matching the length used in
            // the SQL text.
            myComm.Parameters.AddWithValue("@Code", parentNode.Value.Replace("*", ""));
            try
            {
                if (myConn.State != ConnectionState.Open) myConn.Open();
                SqlDataReader dr = myComm.ExecuteReader();
                while (dr.Read())
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = dr["Name"].ToString();
                    tn.Value = dr["Code"].ToString();
                    tn.ToolTip = dr["Memo"].ToString();
                    tn.ImageUrl = "~/Content/Images/web/Icon16Organization.png";
                    // PopulateOnDemand makes the TreeView raise TreeNodePopulate the first time
                    // this unit is expanded, which loads its sub-units and users.
                    tn.PopulateOnDemand = true;
                    // Children inherit the parent's check state, so checking a unit before
                    // expanding it checks what loads beneath it.
                    tn.Checked = parentNode.Checked;
                    tn.SelectAction = TreeNodeSelectAction.Expand;
                    tn.Expanded = true;

                    parentNode.ChildNodes.Add(tn);
                }
                dr.Close(); dr.Dispose();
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
        /// 绑定员工
        /// </summary>
        /// <param name="parentNode"></param>
        protected void PopulateUser(TreeNode parentNode)
        {
            // By default lists the active users whose Kind equals the unit code in
            // parentNode.Value.
            SqlConnection myConn = new SqlConnection(Lib.ConnWeb);
            string sqlStr = "Select UserName,TrueName,TelePhone,MobilePhone From system_UserDetail Where Censor = 1 AND Kind = @Kind Order By UserNo,TrueName";

            // A keyword switches to a search over all active users by TrueName or UserName
            // containing the text, ignoring parentNode's code.
            if (tbx_Keyword.Text.Trim() != "")
            {
                //单位名称搜索，查找员工
                sqlStr = "Select UserName,TrueName,TelePhone,MobilePhone From system_UserDetail Where Censor = 1 AND (TrueName LIKE '%' + @Keyword + '%' OR UserName LIKE '%' + @Keyword + '%') Order By UserNo,TrueName";
            }

            SqlCommand myComm = new SqlCommand(sqlStr, myConn);
            // Both parameters are added in either case; each query text uses only the one it
            // names.
            myComm.Parameters.AddWithValue("@Kind", parentNode.Value);
            myComm.Parameters.AddWithValue("@Keyword", tbx_Keyword.Text.Trim());
            try
            {
                if (myConn.State != ConnectionState.Open) myConn.Open();
                SqlDataReader dr = myComm.ExecuteReader();
                while (dr.Read())
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = dr["TrueName"].ToString();
                    tn.Value = dr["UserName"].ToString();
                    // Here the phone assignment replaces the ToolTip, and the mobile number is
                    // then appended.
                    if (dr["TelePhone"].ToString() != "")
                        tn.ToolTip = "电话：" + dr["TelePhone"].ToString();
                    if (dr["MobilePhone"].ToString() != "")
                        tn.ToolTip += " 手机：" + dr["MobilePhone"].ToString();
                    tn.ImageUrl = "~/Content/Images/web/Icon16User.png";
                    tn.SelectAction = TreeNodeSelectAction.None;
                    // Inherits the unit's check state, so users loaded under a checked unit count
                    // as checked for btnAdd.
                    tn.Checked = parentNode.Checked;
                    tn.Expanded = true;
                    parentNode.ChildNodes.Add(tn);
                }
                dr.Close(); dr.Dispose();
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
        protected void TreeView2_SelectedNodeChanged(object sender, EventArgs e)
        {
            // Add and delete are enabled only when a group is selected; user nodes cannot be
            // selected.
            btnAdd.Enabled = (TreeView2.SelectedValue == "" ? false : true);
            btnDel.Enabled = (TreeView2.SelectedValue == "" ? false : true);
        }
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Sub-units are added before the unit's users, so units appear above users under each
            // expanded node.
            PopulateOrganization(e.Node);
            PopulateUser(e.Node);
        }

        /// <summary>
        /// 添加合作伙伴
        /// </summary>
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            // Starts from the selected group's current member list, held in its ToolTip, and
            // appends every checked TreeView1 node whose Value is not all digits.
            List<string> name = new List<string>();
            List<string> value = TreeView2.SelectedNode.ToolTip.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            // With ToolTip "a,b" and user c checked, the list becomes "a,b,c". A user already in
            // the list is appended again, so checking a gives "a,b,a".
            foreach (TreeNode dr in TreeView1.CheckedNodes)
            {
                if (!Regex.IsMatch(dr.Value, @"^\d+$"))
                {
                    name.Add(dr.Text);
                    value.Add(dr.Value);
                }
            }

            // The database is written only when the joined list differs from the stored one; with
            // nothing checked, the list is unchanged and nothing is written.
            string vals = string.Join(",", value.ToArray());
            if (vals != TreeView2.SelectedNode.ToolTip)
            {
                string names = string.Join(",", name.ToArray());

                // Comment receives only the names checked in this request. The group is addressed
                // by the Id kept in Target, and single quotes are doubled for the SQL literals.
                Lib.SetField("system_UserTeam", "Comment = '" + names.Replace("'", "''") + "', Memo = '" + vals.Replace("'", "''") + "'", "Id = '" + TreeView2.SelectedNode.Target.Replace("'", "''") + "'");
                // The rebuild passes the current SelectedValue, so the same group stays selected.
                PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", TreeView2.SelectedValue);
            }
        }

        /// <summary>
        /// 删除合作伙伴
        /// </summary>
        protected void btnDel_Click(object sender, EventArgs e)
        {
            // Removes the checked member nodes of TreeView2 from the selected group's list.
            // List.Remove drops only the first matching entry, and Comment is not changed.
            List<string> value = TreeView2.SelectedNode.ToolTip.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();

            foreach (TreeNode dr in TreeView2.CheckedNodes)
            {
                if (!Regex.IsMatch(dr.Value, @"^\d+$"))
                {
                    value.Remove(dr.Value);
                }
            }

            string vals = string.Join(",", value.ToArray());
            if (vals != TreeView2.SelectedNode.ToolTip)
            {
                Lib.SetField("system_UserTeam", "Memo = '" + vals.Replace("'", "''") + "'", "Id = '" + TreeView2.SelectedNode.Target.Replace("'", "''") + "'");
                PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", TreeView2.SelectedValue);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        protected void btn_Query_Click(object sender, EventArgs e)
        {
            // Rebuilds TreeView1 according to the keyword box.
            TreeView1_Refresh();
        }

        /// <summary>
        /// 刷新机构树状集合
        /// </summary>
        protected void TreeView1_Refresh()
        {
            // With a keyword, the root is filled with the flat user search; without one, it gets
            // the top-level units again.
            TreeView1.Nodes[0].ChildNodes.Clear();
            if (tbx_Keyword.Text.Trim() != "")
            {
                PopulateUser(TreeView1.Nodes[0]);
            }
            else
            {
                PopulateOrganization(TreeView1.Nodes[0]);
            }
        }

        /// <summary>
        /// 展开或关闭
        /// </summary>
        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "-1" expands and "0" collapses TreeView1 only; other values do nothing.
            if (ddl_Expand.SelectedValue == "-1")
            {
                TreeView1.ExpandAll();
            }
            else if (ddl_Expand.SelectedValue == "0")
            {
                TreeView1.CollapseAll();
            }
        }

        protected void UserName_Init(object sender, EventArgs e)
        {
            ((HiddenField)sender).Value = User.Identity.Name;
        }

        protected void tbxName_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();
        }

        protected void InsertButton_Click(object sender, EventArgs e)
        {
            // Groups created through this button are always top-level (ParentId 0).
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";

            string parentCode = TreeView2.SelectedValue;
            // The new Code is built by Lib.NewCode from the selected group's code, limited to this
            // user's rows through a RuleManage condition with quotes doubled.
            string newselcetNodeCode = Lib.NewCode("system_UserTeam", parentCode, "RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newselcetNodeCode;
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("tbxName")).Text;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = User.Identity.Name;

            try
            {
                SqlDataSource1.Insert();
                // The group tree is cleared and rebuilt without a selection, so the new group
                // appears.
                TreeView2.Nodes[0].ChildNodes.Clear();
                PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", "");
                ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组创建成功！');</script>");
            }
            catch (Exception)
            {
                throw;
            }
        }
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string intParentId = "0";

            // Needs a selected group: the new group becomes its child through the Id kept in
            // Target. With nothing selected, SelectedNode is null and this line throws.
            intParentId = TreeView2.SelectedNode.Target;

            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = intParentId;
            string parentCode = TreeView2.SelectedValue;
            string newselcetNodeCode = Lib.NewCode("system_UserTeam", parentCode, "RuleManage = '" + User.Identity.Name.Replace("'", "''") + "'");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = newselcetNodeCode;
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = User.Identity.Name;
        }
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            // The selected code is kept before the rebuild and passed back in, so the same group
            // stays selected.
            string SelectNode = TreeView2.SelectedValue;
            TreeView2.Nodes[0].ChildNodes.Clear();
            PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", SelectNode);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组创建成功！');</script>");
        }
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            string SelectNode = TreeView2.SelectedValue;
            TreeView2.Nodes[0].ChildNodes.Clear();
            PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", SelectNode);
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组修改成功！');</script>");
        }
        /// <summary>
        /// After a delete, the tree is rebuilt with no selection.
        /// </summary>
        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            TreeView2.Nodes[0].ChildNodes.Clear();
            PopulateTreeView(TreeView2.Nodes[0], "system_UserTeam", "", "");
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "<script>alert('成功：当前分组删除成功！');</script>");
        }

        /// <summary>获取前台表格和数据--查询页面</summary>
        [WebMethod]
        public static string getData()
        {
            // Returns this user's groups ordered by code as {"data":[...],"error":""}, with
            // user-name quotes doubled for the literal.
            string rows = Lib.ToJson(Lib.GetTable("system_UserTeam", "id, name, comment, memo", "RuleManage = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "' ORDER BY code"));
            return "{\"data\":" + rows + ",\"error\":\"\"}";
        }

        /// <summary>录入数据库</summary>
        [WebMethod]
        public static string setData(string json)
        {
            // Without a raised limit, longer JSON payloads would be rejected during
            // deserialization.
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            serializer.MaxJsonLength = Int32.MaxValue; //取得最大数值
            try
            {
                //获取参数
                Dictionary<string, object> data = serializer.Deserialize<Dictionary<string, object>>(json);
                string owner = HttpContext.Current.User.Identity.Name.Replace("'", "''");

                // An empty id means insert; any other id updates that row. A payload without an id
                // key throws, and the catch returns the message as the error.
                if (Convert.ToString(data["id"]) == "")//添加
                {
                    // The new row gets a fresh Code from Lib.NewCode and RuleManage set to the
                    // caller, whatever the payload holds.
                    string newCode = Lib.NewCode("system_UserTeam", "", "RuleManage = '" + owner + "'");
                    string fields = "Code, RuleManage";
                    string values = "'" + newCode + "', '" + owner + "'";
                    foreach (KeyValuePair<string, object> p in data)
                    {
                        // Only keys made of word characters become column names, because they go
                        // into the SQL text unquoted. {"id":"","name":"A"} adds ",name" to the
                        // fields and ",'A'" to the values.
                        if (p.Key != "id" && Regex.IsMatch(p.Key, @"^\w+$"))
                        {
                            fields += "," + p.Key;
                            values += ",'" + Convert.ToString(p.Value).Replace("'", "''") + "'";
                        }
                    }
                    // On success, the reply carries the highest Id among this user's rows, taken
                    // as the new row's Id.
                    if (Lib.Insert("system_UserTeam", fields, values))
                        return "{\"data\":\"" + Lib.GetMaxId("system_UserTeam", "RuleManage = '" + owner + "'") + "\",\"error\":\"\"}";
                    else
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                }
                else //修改
                {
                    string fields = "";
                    string err = "";
                    foreach (KeyValuePair<string, object> p in data)
                    {
                        if (p.Key == "id")
                        {
                            // The WHERE clause pairs the id with RuleManage, so only the caller's
                            // own row is updated.
                            err = "Id = '" + Convert.ToString(p.Value).Replace("'", "''") + "' AND RuleManage = '" + owner + "'";
                        }
                        else if (Regex.IsMatch(p.Key, @"^\w+$"))
                        {
                            // Each other word-character key becomes a "Key = 'value'" assignment,
                            // joined by commas.
                            fields += (fields == "" ? "" : ",") + p.Key + " = '" + Convert.ToString(p.Value).Replace("'", "''") + "'";
                        }
                    }
                    if (Lib.SetField("system_UserTeam", fields, err))
                        return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                    else
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                }
            }
            catch (Exception e) { return "{\"data\":\"\",\"error\":\"" + e.Message + "\"}"; }
        }
    }
}
