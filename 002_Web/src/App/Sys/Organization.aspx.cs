/*
 * Maintains a tree of organization units stored in system_UserKind, where each unit's Code extends
 * its parent's Code by four characters. PopulateOrganization fills the tree one level at a time:
 * first for the root on the initial load, then for each node when it is expanded. After any
 * insert, update or delete through FormView1 or SqlDataSource1, the tree is cleared and rebuilt,
 * and hdf_SelectVal carries the code to reselect across the rebuild. An uploaded icon is scaled to
 * 40 pixels high before it is passed as the @Image parameter.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D; 
using System.IO;

namespace Web.App.Sys
{
    public partial class Organization : System.Web.UI.Page
    {
        /// <summary>
        /// Only the first request fills the root's children; on postbacks the tree's nodes come
        /// back from view state, and deeper levels load through TreeNodePopulate.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                PopulateOrganization(TreeView1.Nodes[0]);
            }
        }

        protected void SetReadOnly(object sender, EventArgs e)
        {
            ((TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void cbx_Censor_Init(object sender, EventArgs e)
        {
            ((CheckBox)sender).Checked=true;
        }

        protected void NameTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Focus();   
        }

        /// <summary>
        /// Gives a new unit the default order 999; the tree query sorts siblings by OrderNo first.
        /// </summary>
        protected void OrderNoTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = "999";
        }

        #region 机构树形结构设置
        //展开机构树形结构
        protected void TreeView1_TreeNodePopulate(object sender, TreeNodeEventArgs e)
        {
            // Raised when a PopulateOnDemand node is expanded, and loads only that node's direct
            // children.
            PopulateOrganization(e.Node);
        }

        /// <summary>
        /// A child is any code that starts with the parent's code and is exactly four characters
        /// longer, after '*' is removed from the parent value. A parent valued '*' therefore
        /// matches four-character codes, and a parent '0001' matches '00010003' but not
        /// '000100030002'.
        /// </summary>
        private void PopulateOrganization(TreeNode parentNode)
        {
            SqlConnection cnn = new SqlConnection(Lib.ConnWeb);
            string strCnn = "Select Code,Name From system_UserKind Where Code LIKE @Code + '%' AND LEN(Code)=@CodeLength Order By OrderNo,Code";
            SqlCommand cmd = new SqlCommand(strCnn, cnn);
            cmd.Parameters.AddWithValue("@Code", parentNode.Value.Replace("*", ""));
            cmd.Parameters.AddWithValue("@CodeLength", parentNode.Value.Replace("*", "").Length + 4);
            try
            {
                if (cnn.State != ConnectionState.Open) cnn.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = dr["Name"].ToString();
                    tn.Value = dr["Code"].ToString();
                    tn.ImageUrl = "~/Content/Images/web/icon16Organization.png";
                    // Every child loads its own children lazily, and a child whose code equals
                    // hdf_SelectVal is selected again, which is how a rebuild keeps the selection.
                    tn.PopulateOnDemand = true;
                    if (hdf_SelectVal.Value == tn.Value) tn.Selected = true;
                    tn.Expanded = true;
                    tn.SelectAction = TreeNodeSelectAction.SelectExpand;

                    parentNode.ChildNodes.Add(tn);
                }
                dr.Close(); dr.Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                // Runs whether or not the read fails, and the catch only rethrows, so a failure
                // still reaches the caller after the connection is released.
                cmd.Dispose();
                cnn.Close();
                cnn.Dispose();
            }
        }

        #endregion 机构树形结构设置

        #region FormView1相关控制

        /// <summary>
        /// The new unit goes under the selected node: Lib.GetId turns the selected code into
        /// ParentId, and Lib.NewCode gets the same code to produce the new Code.
        /// </summary>
        protected void FormView1_ItemInserting(object sender, FormViewInsertEventArgs e)
        {
            string strParentId = "0"; strParentId = Lib.GetId("system_UserKind", TreeView1.SelectedValue);
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = strParentId;
            string strFmtCode = ""; strFmtCode = TreeView1.SelectedValue;
            string strCode = Lib.NewCode("system_UserKind", strFmtCode);
            SqlDataSource1.InsertParameters["Code"].DefaultValue = strCode;
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // The selected code is saved before clearing, because clearing removes the selected
            // node; the rebuild then reselects it.
            string selectNode = TreeView1.SelectedValue;
            hdf_SelectVal.Value = selectNode;
            TreeView1.Nodes[0].ChildNodes.Clear();
            PopulateOrganization(TreeView1.Nodes[0]);
            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('当前机构修改成功！');", true);
        }

        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            string selectNode = TreeView1.SelectedValue;
            hdf_SelectVal.Value = selectNode;
            TreeView1.Nodes[0].ChildNodes.Clear();
            PopulateOrganization(TreeView1.Nodes[0]);
            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('当前机构增加成功！');", true);
        }

        /// <summary>
        /// Child codes begin with their parent's code, so this prefix match counts users of the
        /// unit and of every unit below it; any count above zero cancels the delete.
        /// </summary>
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            // 提示先删除当前机构下的人员信息，才可以删除机构
            string DelCode = FormView1.DataKey[e.RowIndex].ToString();
            if (Lib.CountCode("system_UserDetail", "Kind LIKE '" + DelCode + "%'") > 0)
            {
                ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('当前机构下有用户，请移除用户后重试！');", true);
                e.Cancel = true;
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // This must run before the tree is cleared, because the log text comes from the node
            // that is still selected.
            Lib.MyLog("应用日志", 1, "删除机构“" + TreeView1.SelectedNode.Text + "”成功", "", Request.UserHostAddress, User.Identity.Name);
            // Replaces the remembered code with '*', so the deleted code is not carried into the
            // rebuild.
            hdf_SelectVal.Value = "*";
            TreeView1.Nodes[0].ChildNodes.Clear();
            PopulateOrganization(TreeView1.Nodes[0]);
            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('当前机构删除成功！');", true);

        }

        /// <summary>
        /// Inserts a top-level unit outside the FormView insert command, so FormView1_ItemInserting
        /// does not run and every parameter is filled here from the template controls, with
        /// ParentId '0' and an empty code prefix.
        /// </summary>
        protected void btn_Save_Click(object sender, EventArgs e)
        {
            SqlDataSource1.InsertParameters["ParentId"].DefaultValue = "0";
            SqlDataSource1.InsertParameters["Name"].DefaultValue = ((TextBox)FormView1.FindControl("NameTextBox")).Text;
            string strCode = Lib.NewCode("system_UserKind", "");
            SqlDataSource1.InsertParameters["Code"].DefaultValue = strCode;
            SqlDataSource1.InsertParameters["OrderNo"].DefaultValue = ((TextBox)FormView1.FindControl("OrderNoTextBox")).Text;
            SqlDataSource1.InsertParameters["Censor"].DefaultValue = ((CheckBox)FormView1.FindControl("cbx_Censor")).Checked.ToString();
            SqlDataSource1.InsertParameters["RuleManage"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRuleManage")).Value;
            SqlDataSource1.InsertParameters["RuleManageText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRuleManage")).Text;
            SqlDataSource1.InsertParameters["RuleRead"].DefaultValue = ((HiddenField)FormView1.FindControl("hdfRuleRead")).Value;
            SqlDataSource1.InsertParameters["RuleReadText"].DefaultValue = ((TextBox)FormView1.FindControl("tbxRuleRead")).Text;
            try
            {
                SqlDataSource1.Insert();
                string selectNode = TreeView1.SelectedValue;
                hdf_SelectVal.Value = selectNode;
                TreeView1.Nodes[0].ChildNodes.Clear();
                PopulateOrganization(TreeView1.Nodes[0]);
                ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('当前机构增加成功！');", true);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        protected void SqlDataSource1_ImageData(object sender, SqlDataSourceCommandEventArgs e)
        {
            SqlParameter PhotoParam = new SqlParameter("@Image", System.Data.SqlDbType.Image);
            FileUpload fupIcon = FormView1.FindControl("fupIcon") as FileUpload;
            if (fupIcon.HasFile && fupIcon.PostedFile.ContentType.StartsWith("image/"))
            {
                int inWidthHeight = 40;
                Bitmap srcBitmap = new Bitmap(new MemoryStream(fupIcon.FileBytes));
                // For a 200x100 upload, the ratio is 2 and the target is 80x40.
                double newImageRatio = (double)srcBitmap.Width / srcBitmap.Height;
                int inNewImageWidth = Convert.ToInt32(inWidthHeight * (double)newImageRatio);
                if (inNewImageWidth >= srcBitmap.Width && inWidthHeight >= srcBitmap.Height)
                    PhotoParam.Value = fupIcon.FileBytes;
                else
                {
                    // srcBitmapRatio is the target ratio after width rounding, and the sample is
                    // the largest centred region of the source with that ratio. A 100x30 upload
                    // gives width 133 and ratio 3.325, which is below 3.333, so the sample is
                    // 99x30 at x 0; a 200x100 upload keeps the whole image.
                    double srcBitmapRatio = (double)inNewImageWidth / inWidthHeight;
                    double sampleWidth = newImageRatio > srcBitmapRatio ? srcBitmap.Height * srcBitmapRatio : srcBitmap.Width;
                    double sampleHeight = newImageRatio > srcBitmapRatio ? srcBitmap.Height : srcBitmap.Width / srcBitmapRatio;
                    Rectangle recSample = new Rectangle(Convert.ToInt32((srcBitmap.Width - sampleWidth) / 2), Convert.ToInt32((srcBitmap.Height - sampleHeight) / 2), (int)sampleWidth, (int)sampleHeight);
                    Rectangle recDestination = new Rectangle(0, 0, inNewImageWidth, inWidthHeight);
                    Bitmap dstBitmap = new Bitmap(inNewImageWidth, inWidthHeight);
                    Graphics graphics = Graphics.FromImage(dstBitmap);
                    graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    graphics.SmoothingMode = SmoothingMode.HighQuality;
                    graphics.DrawImage(srcBitmap, recDestination, recSample, GraphicsUnit.Pixel);
                    graphics.Dispose();

                    using (MemoryStream ms = new MemoryStream())
                    {
                        // Save the image.
                        dstBitmap.Save(ms, ImageFormat.Png);
                        PhotoParam.Value = ms.ToArray();
                    }
                    dstBitmap.Dispose();
                }
                srcBitmap.Dispose();
            }
            e.Command.Parameters.Add(PhotoParam);
        }
        #endregion


    }
}
