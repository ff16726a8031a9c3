/*
 * Deletes the mails checked in GridView1. It walks the grid's data rows, and for each ticked row
 * whose Id differs from the previous row's it loads that mail's record. It then deletes the mail's
 * ten attachment rows from WebOA_FileIo and the mail's own row from WebOA_MailSave. Finally it
 * writes an alert script with the deleted count and rebinds the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace WebOA.App.OA.Mail
{
    public partial class Save : System.Web.UI.Page
    {
        //保存的资料
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            //如果数据源存在分页，则获取所有的项目键值
            if (SqlDataSource1 != null)
            {
                // Holds the last Id handled, so a mail that shows in adjacent rows is deleted only
                // once.
                string preRowguid = "";
                int cbxCount = 0;

                //初始化变量
                string connstr = SqlDataSource1.ConnectionString;

                foreach (GridViewRow gvr in GridView1.Rows)
                {
                    if (gvr.RowType == DataControlRowType.DataRow)
                    {
                        if (preRowguid != GridView1.DataKeys[gvr.RowIndex]["Id"].ToString())
                        {
                            preRowguid = GridView1.DataKeys[gvr.RowIndex]["Id"].ToString();
                            if (((CheckBox)gvr.FindControl("cbxCheck")).Checked == true)
                            {
                                string Id = GridView1.DataKeys[gvr.RowIndex]["Id"].ToString();
                                DataRow[] dr = WebOA.BLL.OA.MailSave.GetModel(Guid.Parse(Id)).Select(true);

                                // Each checked mail opens its own connection, using the grid data
                                // source's connection string.
                                using (SqlConnection conn = new SqlConnection(connstr))
                                {
                                conn.Open();
                                SqlCommand cmd = new SqlCommand();
                                cmd.Connection = conn;

                                cmd.CommandText = "DELETE FROM WebOA_FileIo WHERE FileGuid=@FileGuid";
                                // Slots File0Guid to File9Guid are each deleted by guid. The
                                // parameter list is cleared every pass because the same command is
                                // reused.
                                for (int i = 0; i < 10; i++)
                                {
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.Add("@FileGuid", SqlDbType.UniqueIdentifier).Value = dr[0]["File" + i + "Guid"];
                                    cmd.ExecuteNonQuery();
                                }
                                // The mail row is deleted last, after its attachment rows, with
                                // its Id taken from the loaded record.
                                cmd.CommandText = "DELETE FROM WebOA_MailSave WHERE Id=@Id";
                                cmd.Parameters.Clear();
                                cmd.Parameters.Add("@Id", SqlDbType.UniqueIdentifier).Value = dr[0]["Id"];
                                cmd.ExecuteNonQuery();
                                conn.Close();
                                }

                                ((CheckBox)gvr.FindControl("cbxCheck")).Checked = false;
                                cbxCount = cbxCount + 1;
                            }
                        }
                    }
                }
                // When nothing was ticked, the count stays 0 and a different alert is shown
                // instead of the count.
                if (cbxCount > 0)
                {
                    Response.Write("<script>");
                    Response.Write("alert('共" + cbxCount.ToString() + "个被删除。')");
                    Response.Write("</script>");
                }
                else
                {
                    Response.Write("<Script language=JavaScript>alert('亲，你还没选择任何一条或多条记录，这样批量删除没有任何意义！');</Script>");
                }
                // Rebinding reloads the grid from SqlDataSource1, so the deleted mails drop out of
                // the list.
                GridView1.DataBind();
            }
        }
    }
}
