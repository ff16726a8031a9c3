/*
 * Runs the category editing page, where a FormView edits the record picked from a TreeView. The
 * insert, update and delete handlers rebind and re-select tree nodes, and they queue JavaScript in
 * a shared builder. Page_PreRender emits that builder once per request to alert the user and
 * refresh the parent frame. Page_LoadComplete reads the query string: with no Key the form opens
 * in insert mode, and with Key and ParentId the parent's node is selected.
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
using System.Xml.Linq;
using WebOA.BLL.OA.Lore;
using WebOA.BLL.OA.System.Server;
using WebOA.BLL.OA.System.App;
using WebOA.Common.Content;
using WebOA.Model.OA.Lore;
using WebOA.Model.OA.System.Server;
using WebOA.Model.OA.System.App;
using System.Text;
using System.Data.SqlClient;
namespace WebOA.App.OA.Lore.Admin
{
    public partial class Kind : System.Web.UI.Page
    {
        /// <summary>
        /// A new instance is created per page request, and only the delete handler uses it.
        /// </summary>
        LoreKindServer kindBll = new LoreKindServer();

        /// <summary>
        /// 初始化树结构
        /// </summary>
        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            // The node whose CodeText equals this Code value is selected after the rebind, and
            // every node is left expanded.
            string Code = Request.QueryString["Code"];
            TreeView1.DataBind();
            TreeView1.CollapseAll();
            TreeNode treeNode = MyFunc.FindNodeByParam(TreeView1.Nodes, new string[] { "CodeText" }, new string[] { Code });
            TreeView1.ExpandAll();
            if (treeNode != null)
            {
                treeNode.Select();                
            }
        }

        //新增后选中新记录节点
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            if (e.Exception == null)
            {
                if (e.AffectedRows == 1)
                {
                    // Encoding escapes quotes so the value stays inside the single-quoted
                    // JavaScript string.
                    string code = HttpUtility.JavaScriptStringEncode(Request.QueryString["Code"]);
                    sbRefreshScript.Append("window.parent.refreshNode('" + code + "','" + code + "');");
                    TreeView1.DataBind();
                    // An error while expanding the rebound tree is swallowed, so a successful
                    // insert still queues its refresh script.
                    try
                    {
                        TreeView1.ExpandAll();
                    }
                    catch { }
                }
            }
            else
            {
                // Marking the exception handled suppresses the error page, and the queued alert is
                // shown instead.
                e.ExceptionHandled = true;
                sbRefreshScript.Append("alert(阿欧提示_消息('新增操作未成功，原因可能是新增失败或创建文件夹时与其它文件夹重名。','','错误'));");
            }
        }

        //删除时先删光下级
        protected void FormView1_ItemDeleting(object sender, FormViewDeleteEventArgs e)
        {
            if (Request.QueryString["Key"] != null)
            {
                // A positive return cancels the FormView's own delete and queues a failure alert.
                // A return of zero lets the delete proceed.
                e.Cancel = kindBll.DeleteKindByCode(Request.QueryString["Key"]) > 0;
                if (e.Cancel)
                {
                    sbRefreshScript.Append("alert(阿欧提示_消息('删除未成功，原因可能是该分类下已存在信息。','','错误'));");
                }
                else
                {
                    sbRefreshScript.Append("alert(阿欧提示_消息('删除了分类及下级所有数据。','','消息'));");
                }
            }
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            // The page is reloaded with only Code, so the query has no Key and the page opens in
            // insert mode.
            int RowsAffected = (int)e.AffectedRows;
            if (RowsAffected > 0)
            {
                sbRefreshScript.Append("window.parent.refreshKindTree();window.location.href = 'Kind.aspx?Code=" + HttpUtility.JavaScriptStringEncode(Request.QueryString["Code"]) + "'");
                DataBind();
            }
        }

        /// <summary>
        /// The postback handlers append to this builder, and Page_PreRender, which runs after them,
        /// emits it once.
        /// </summary>
        private StringBuilder sbRefreshScript = new StringBuilder();
        protected void Page_PreRender(object sender, EventArgs e)
        {
            if (sbRefreshScript.Length > 0)
            {
                sbRefreshScript.Insert(0, "<script language='javascript'>");
                sbRefreshScript.Append("</script>");
                Page.ClientScript.RegisterStartupScript(typeof(string), "refreshParen", sbRefreshScript.ToString(), false);
            }
        }

        protected void Page_LoadComplete(object sender, EventArgs e)
        {
            if (Request.QueryString["Key"] != null)
            {
                if (Request.QueryString["ParentId"] != null)
                {
                    TreeView1.DataBind();
                    TreeView1.ExpandAll();
                    TreeNode treeNode = MyFunc.FindNodeByParam(TreeView1.Nodes, new string[] { "IdText" }, new string[] { Request.QueryString["ParentId"] });
                    if (treeNode != null)
                    {
                        treeNode.Select();
                    }
                }
            }
            else
            {
                // Without Key there is no record to show, so the form opens empty for a new
                // category.
                FormView1.ChangeMode(FormViewMode.Insert);
                TreeView1.CollapseAll();
            }
        }
    }
}
