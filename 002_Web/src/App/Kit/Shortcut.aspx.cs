/*
 * Lets a signed-in user keep a personal list of shortcut applications. TreeView1 lists the enabled
 * applications that the user's roles allow, loaded level by level from system_Applications through
 * Populate. TreeView2 shows the saved shortcuts grouped under their parent applications, built by
 * Populate2 from the comma-separated codes in the user's Interest column. The root value of
 * TreeView2 keeps that list across postbacks, and the add and delete handlers edit it, write it
 * back and rebuild both trees. Two static web methods serve the same data as JSON to scripts: one
 * reads the role-filtered applications with a checked flag, and one writes posted column/value
 * pairs to the user's row.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Script.Serialization;
using Web.App.Kit;

namespace Web.App.Kit
{
    public partial class Shortcut : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Both headers stop the browser and proxies from storing the page, so a fetched page
            // reflects the current saved list rather than an earlier one.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            // The trees are built only on the first request; on postbacks they come back from view
            // state, and the handlers below rebuild them when needed.
            if (!IsPostBack) {
                Populate(TreeView1.Nodes[0]);
                // The root value of TreeView2 holds the saved code list, so btnAdd_Click and
                // btnDel_Click can compare against it later without reading the database again.
                TreeView2.Nodes[0].Value = Lib.GetField("system_UserDetail", "Interest", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'");
                Populate2(TreeView2.Nodes[0]);
            }
        }
        //加载旧的数据
        private void Populate(TreeNode parentNode)
        {
            SqlConnection conn = new SqlConnection(Lib.ConnWeb);
            string Sql = "";
            //取得该用户权限允许显示的应用
            string roles = "Roles Is Null";
            // The filter starts with "Roles Is Null" so unrestricted applications always show;
            // each role adds an OR clause, and only parameter names are joined into the text, with
            // the values bound below.
            string[] list = Roles.GetRolesForUser(this.Page.User.Identity.Name);
            for (int i = 0; i < list.Length; i++) {
                // Commas are wrapped around the stored list so only whole entries match: for role
                // Admin, ",Admin,Staff," contains ",Admin," but ",SuperAdmin," does not.
                roles += " OR ',' + Roles + ',' LIKE '%,' + @role" + i + " + ',%'";
            }
            // The keyword test is applied at every level, so a parent whose name does not match is
            // dropped along with its children, even if a child's name matches.
            if (tbx_Keyword.Text.Trim() == "")
                Sql = "Select Code,Name,Target,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @parentCode) AND (" + roles + ") ORDER BY Number";
            else
                Sql = "Select Code,Name,Target,IconType,Roles From system_Applications Where (Enable = 1 AND IsNull(ParentCode,'') = @parentCode  AND Name LIKE '%' + @keyword + '%') AND (" + roles + ") ORDER BY Number";

            SqlCommand cmd = new SqlCommand(Sql, conn);
            // Asterisks are removed from the node value; a value left empty matches top-level
            // rows, since IsNull(ParentCode,'') turns a null parent into an empty string.
            cmd.Parameters.AddWithValue("@parentCode", parentNode.Value.Replace("*", ""));
            // The keyword is bound in both cases; the first query simply does not reference it.
            cmd.Parameters.AddWithValue("@keyword", tbx_Keyword.Text.Trim());
            for (int i = 0; i < list.Length; i++) {
                cmd.Parameters.AddWithValue("@role" + i, list[i]);
            }
            try {
                if (conn.State != ConnectionState.Open) conn.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read()) {
                    TreeNode node = new TreeNode();
                    node.Text = dr["Name"].ToString();
                    node.Value = dr["Code"].ToString();
                    node.Target = "_blank";
                    if(!string.IsNullOrEmpty(dr["IconType"].ToString()))
                        node.ImageUrl = "~/App/Icon.ashx?code="+dr["Code"].ToString()+"&size=16";
                    else
                        node.ImageUrl = "~/Content/Images/web/Icon16Shortcut.png";
                    // Applications whose Target is "self" get no checkbox, so they never appear in
                    // CheckedNodes and cannot be added as shortcuts.
                    node.ShowCheckBox = dr["Target"].ToString() == "self" ? false : true ;
                    // With PopulateOnDemand and Expanded both set, the tree raises
                    // TreeNodePopulate for each new node, and TreeView1_TreeNodePopulate calls
                    // Populate again, so the tree is walked one level and one query at a time.
                    node.PopulateOnDemand = true;
                    node.Expanded = true;
                    node.SelectAction = TreeNodeSelectAction.Expand;
                    parentNode.ChildNodes.Add(node);
                }
                dr.Close();
                dr.Dispose();
            }
            catch (Exception) { throw; }
            finally { cmd.Dispose(); conn.Close(); conn.Dispose(); }
        }
        //显示
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            Populate(e.Node);
        }

        //加载新的数据
        protected void Populate2(TreeNode rootNode)
        {
            DB db = new DB();
            //获得快捷工具
            string shortcut = db.system_UserDetail.First(a => a.UserName == HttpContext.Current.User.Identity.Name).Interest;

            if (!string.IsNullOrEmpty(shortcut))
            {
                // Codes in the saved list that match no enabled application are dropped here
                // without notice.
                var apps = db.system_Applications.Where(a => a.Enable == true && shortcut.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Contains(a.Code));
                // Same role rule as in Populate, written in LINQ; Union removes duplicates when an
                // application matches several of the user's roles.
                var roles = apps.Where(a => a.Roles == null);//角色为空的所有项
                string[] list = Roles.GetRolesForUser(HttpContext.Current.User.Identity.Name);
                foreach (string role in list)//用当前用户所在的角色找出所有以角色保存的项
                    roles = roles.Union(apps.Where(a => ("," + a.Roles + ",").Contains("," + role + ",")));
                //树状表
                string db_ParentName = "";
                TreeNode rootNode1 = null;
                // The inner join on ParentCode leaves out shortcuts that have no parent row in
                // system_Applications, such as top-level entries.
                var apps3 = from a in roles.OrderBy(a => a.Number)
                            join b in db.system_Applications on a.ParentCode equals b.Code
                            select new {
                                ParentCode = a.ParentCode, 
                                Code = a.Code, 
                                Name = a.Name, 
                                Url = a.Url,
                                Target = a.Target, 
                                IconType =a.IconType, 
                                ParentName=b.Name,
                                ParentIconType =b.IconType
                            };
                    
                foreach (var node in apps3)
                {
                    // A group node starts whenever ParentCode differs from the previous row; rows
                    // are ordered only by Number, so shortcuts A(P), B(Q), C(P) produce the groups
                    // P, Q, P.
                    if (node.ParentCode != db_ParentName)
                    {
                        db_ParentName = node.ParentCode;
                        rootNode1 = new TreeNode();
                        rootNode1.Text = node.ParentName.ToString();
                        rootNode1.Value = node.ParentCode.ToString();
                        if (!string.IsNullOrEmpty(node.ParentIconType))
                            rootNode1.ImageUrl = "~/App/Icon.ashx?code=" + node.ParentCode.ToString()+"&size=16";
                        else
                            rootNode1.ImageUrl = "~/Content/Images/web/Icon16Shortcut.png";
                        rootNode1.ShowCheckBox = false;
                        rootNode1.Expanded = true;
                        rootNode1.SelectAction = TreeNodeSelectAction.Expand;
                        rootNode.ChildNodes.Add(rootNode1);
                    }
                    TreeNode node1 = new TreeNode();
                    node1.Text = node.Name.ToString();
                    node1.Value = node.Code.ToString();
                    if (!string.IsNullOrEmpty(node.IconType))
                        node1.ImageUrl = "~/App/Icon.ashx?code=" + node.Code.ToString()+"&size=16";
                    else
                        node1.ImageUrl = "~/Content/Images/web/Icon16Shortcut.png";
                    // Only leaf nodes get checkboxes, so btnDel_Click reads shortcut codes alone
                    // and never group codes.
                    node1.ShowCheckBox = true;
                    node1.SelectAction = TreeNodeSelectAction.None;
                    // rootNode1 is always set here, because db_ParentName starts empty and a
                    // joined row always has a parent code, so the first row opens a group.
                    rootNode1.ChildNodes.Add(node1);
                }
                
            }
        }
        //添加
        protected void btnAdd_Click(object sender, EventArgs e)
        {
            //获取老数据
            List<string> list = TreeView2.Nodes[0].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            //增加被选中的新数据
            foreach(TreeNode node in TreeView1.CheckedNodes){
                // Codes already saved are skipped, so a saved list "a,b" with b and c checked
                // becomes "a,b,c".
                if (!list.Contains(node.Value)) list.Add(node.Value); 
            }
            string newValue = string.Join(",",list.ToArray());
            //判断是否修改
            if(newValue != TreeView2.Nodes[0].Value)
            {
                //保存新数据
                Lib.SetField("system_UserDetail", "Interest = '" + newValue.Replace("'", "''") + "'", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'");
                //重新绑定树
                TreeView2.Nodes[0].ChildNodes.Clear();
                // The new list is stored before rebuilding so the next add or delete compares
                // against what was just saved.
                TreeView2.Nodes[0].Value = newValue;
                Populate2(TreeView2.Nodes[0]);
                //修正视图
                TreeView1.Nodes[0].ChildNodes.Clear();
                // Reloading TreeView1 also clears its checkboxes after the save.
                Populate(TreeView1.Nodes[0]);
            }
        }
        //删除
        protected void btnDel_Click(object sender, EventArgs e)
        {
            //获取老数据
            List<string> list = TreeView2.Nodes[0].Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            //删除被选中的新数据
            foreach (TreeNode node in TreeView2.CheckedNodes)
            {
                // List.Remove drops only the first match; group nodes have no checkbox, so only
                // shortcut codes arrive here.
                list.Remove(node.Value); 
            }
            string newValue = string.Join(",", list.ToArray());
            //判断是否修改
            if (newValue != TreeView2.Nodes[0].Value)
            {
                //保存新数据
                Lib.SetField("system_UserDetail", "Interest = '" + newValue.Replace("'", "''") + "'", "UserName = '" + User.Identity.Name.Replace("'", "''") + "'");
                //重新绑定树
                TreeView2.Nodes[0].ChildNodes.Clear();
                TreeView2.Nodes[0].Value = newValue;
                Populate2(TreeView2.Nodes[0]);
                //修正视图
                TreeView1.Nodes[0].ChildNodes.Clear();
                Populate(TreeView1.Nodes[0]);
            }
        }

        //查找
        protected void btn_Search_Click(object sender, EventArgs e)
        {
            // Rebuilds the whole tree with the current keyword from tbx_Keyword.
            TreeView1.Nodes[0].ChildNodes.Clear();
            Populate(TreeView1.Nodes[0]);
        }

        //收缩状态
        protected void ddl_Expand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "-1" expands all nodes and "0" collapses them; any other value leaves the tree as it
            // is.
            if (ddl_Expand.SelectedValue == "-1")
                this.TreeView1.ExpandAll();
            else if (ddl_Expand.SelectedValue == "0")
                this.TreeView1.CollapseAll();
        }

        //取得快捷方式数据
        [WebMethod]
        public static string getData()
        {
            DB db = new DB();
            //获得快捷工具
            string shortcut = db.system_UserDetail.First(a => a.UserName == HttpContext.Current.User.Identity.Name).Interest;
            //转数组对比
            string[] arr = (shortcut == null ) ? new string[]{} : shortcut.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            //从数据库中获得有效数据
            var apps = db.system_Applications.Where(a => a.Enable == true);
            // Returns every enabled application the roles allow, not only the saved shortcuts; the
            // keyword box is not applied here.
            var roles = apps.Where(a => a.Roles == null);//角色为空的所有项
            string[] list = Roles.GetRolesForUser(HttpContext.Current.User.Identity.Name);
            foreach ( string role in list )//用当前用户所在的角色找出所有以角色保存的项
                roles = roles.Union(apps.Where( a => ("," + a.Roles + ",").Contains("," + role + ",")));
            //序列化
            JavaScriptSerializer jss = new JavaScriptSerializer();
            string strs = jss.Serialize(
                from a in roles.OrderBy(a=>a.Number)
                select new {
                    // Checked is true only for codes in the saved list, so a null Interest leaves
                    // every item unchecked.
                    ParentCode = a.ParentCode, 
                    Code = a.Code, 
                    Name = a.Name, 
                    Target = a.Target,
                    Checked = arr.Contains(a.Code)
                }
            );
            // Wraps the array in the same data/error envelope that setData uses, with an empty
            // error.
            return "{\"data\":" + strs + ",\"error\":\"\"}";
        }

        //保存快捷方式数据
        [WebMethod]
        public static string setData(string json)
        {
            JavaScriptSerializer jss = new JavaScriptSerializer();
            jss.MaxJsonLength = int.MaxValue; //序列化json最大值
            string ReturnData = "";
            try {
                // Each key becomes a bracketed column name with "]" doubled and each value a
                // quoted string with "'" doubled, so {"Interest":"a,b"} becomes [Interest] =
                // 'a,b'.
                Dictionary<String, Object> dic = jss.Deserialize<Dictionary<String, Object>>(json);
                string Sql = "";
                foreach (KeyValuePair<String, Object> item in dic)
                    if (Sql == "") 
                        Sql = "[" + item.Key.Replace("]", "]]") + "] = '" + Convert.ToString(item.Value).Replace("'", "''") + "'"; 
                    else 
                        Sql = Sql + ", [" + item.Key.Replace("]", "]]") + "] = '" + Convert.ToString(item.Value).Replace("'", "''") + "'"; 
                // The boolean result of Lib.SetField alone chooses the success or failure message.
                if (Lib.SetField("system_UserDetail", Sql, "UserName = '" + HttpContext.Current.User.Identity.Name.Replace("'", "''") + "'"))
                    ReturnData = "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                else 
                    ReturnData = "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
            }
            catch (Exception e){
                // Any exception, including malformed JSON, is turned into the error field of the
                // envelope instead of being thrown to the caller.
                ReturnData = "{\"data\":\"\",\"error\":\"" + e.Message + "\"}";
            }
            return ReturnData;
        }
    }
}
