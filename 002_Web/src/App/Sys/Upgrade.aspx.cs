/*
 * Manages upgrade packages and software licences on one page, with menu-selected views. Packages
 * are listed in DropDownList1 and edited in FormView1, and the chosen version is kept in ViewState
 * so the list can reselect it after each rebind. btnRun_Click runs a package's script against a
 * connection string picked by name. Licence changes go through Lib and then rewrite
 * application-wide name, title and licence values.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace Web.App.Sys
{
    public partial class Upgrade : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Expires = 0;
            Response.Cache.SetNoStore();
            Response.AppendHeader("Pragma", "no-cache");
            if (!IsPostBack)
            {
                // Binding here raises DropDownList1_DataBound, which reselects a remembered
                // version.
                DropDownList1.DataBind();
                // 获取当前应用中配置的数据库 
                for (int i = 0; i < ConfigurationManager.ConnectionStrings.Count; i++)
                {
                    // Each configured connection string is listed by name, and btnRun_Click uses
                    // that name to look it up.
                    ListItem list = new ListItem(ConfigurationManager.ConnectionStrings[i].Name, ConfigurationManager.ConnectionStrings[i].Name);
                    ddlConnStr.Items.Add(list);
                }
                db_Path.Text = Server.MapPath("../../App_Data");
            }
        }

        #region 实现自动执行升级脚本方法

        protected void ReleaseDateTextBox_Init(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = DateTime.Today.ToShortDateString();
        }
        /// <summary>
        /// The remembered version is applied only if it is still in the list; after a delete, the
        /// default selection stays.
        /// </summary>
        protected void DropDownList1_DataBound(object sender, EventArgs e)
        {
            if (ViewState["Version"] != null && ((DropDownList)sender).Items.FindByValue(ViewState["Version"].ToString()) != null)
                ((DropDownList)sender).SelectedValue = ViewState["Version"].ToString();            
        }

        /// <summary>
        /// Read-only mode leaves any insert or edit in progress, so the form shows the newly chosen
        /// package.
        /// </summary>
        protected void DropDownList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ViewState["Version"] = ((DropDownList)sender).SelectedValue;
            FormView1.ChangeMode(FormViewMode.ReadOnly);
        }

        /// <summary>
        /// Runs before FormView1_ItemInserted, so the rebind there selects the version just
        /// inserted.
        /// </summary>
        protected void SqlDataSource1_Inserted(object sender, SqlDataSourceStatusEventArgs e)
        {
            ViewState["Version"] = e.Command.Parameters["@Version"].Value.ToString();
        }
        #endregion 实现自动执行升级脚本方法

        #region FormView1相关控制
        protected void FormView1_ItemInserted(object sender, FormViewInsertedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：当前升级包增加成功！');", true);
            DropDownList1.DataBind();
        }

        protected void FormView1_ItemUpdated(object sender, FormViewUpdatedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：当前升级包更新成功！');", true);
            DropDownList1.DataBind();
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        protected void FormView1_ItemDeleted(object sender, FormViewDeletedEventArgs e)
        {
            ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：当前升级包删除成功！');", true);
            DropDownList1.DataBind();
            FormView1.DefaultMode = FormViewMode.ReadOnly;
        }

        /// <summary>
        /// Splits the script on '|' and runs each non-blank piece as its own command with a
        /// 600-second timeout, so '|' cannot appear inside a statement. The connection is closed
        /// after each piece, and a failure stops the loop with earlier pieces already applied.
        /// </summary>
        protected void btnRun_Click(object sender, EventArgs e)
        {
            TextBox txtUpdateDataBase = (TextBox)FormView1.FindControl("UpdateDataBaseTextBox");
            string strUpdateString = txtUpdateDataBase.Text.Trim();
            if (strUpdateString != string.Empty)
            {
                string strMessage = "";
                string[] strSqlArray = strUpdateString.Split('|');
                SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings[ddlConnStr.SelectedValue].ConnectionString);
                SqlCommand sqlCmd = new SqlCommand();
                for (int i = 0; i < strSqlArray.Length; i++)
                {
                    if (strSqlArray[i].Trim() != string.Empty)
                    {
                        try
                        {
                            if (strSqlArray[i] != null && strSqlArray[i] != "")
                            {
                                sqlCmd.Connection = conn;
                                sqlCmd.CommandTimeout = 600;
                                sqlCmd.CommandText = strSqlArray[i];
                                if (conn.State != System.Data.ConnectionState.Open) conn.Open();
                                // ExecuteNonQuery returns the affected row count, or -1 when none
                                // is reported, and the boxed value is never null. Every executed
                                // piece therefore adds its number: counts 3 and -1 give the
                                // message '3-1'.
                                object result = sqlCmd.ExecuteNonQuery();
                                if (result != null)
                                {
                                    strMessage = strMessage + result.ToString();
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            throw;
                        }
                        finally
                        {
                            conn.Close();
                        }
                    }
                }
                sqlCmd.Dispose();
                conn.Dispose();
                // The message is empty only when no piece ran.
                if (!string.IsNullOrEmpty(strMessage))
                {
                    ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('" + strMessage + "');", true);
                }
            }
        }
        #endregion
        protected void btnRegSoft_Click(object sender, EventArgs e)
        {
            // The list value '0' means the count is typed into tbxLicenses.
            string strLicenses = ddlLicenses.SelectedValue == "0" ? tbxLicenses.Text : ddlLicenses.SelectedValue;
            // Looks up an app setting keyed by product code, and falls back to the list item's
            // text.
            string strProductName = ConfigurationManager.AppSettings[ddlProductCode.SelectedValue];
            if (string.IsNullOrEmpty(strProductName))
            {
                strProductName = ddlProductCode.SelectedItem.Text;
            }
            if (Lib.SetLicenses(strProductName, ddlProductCode.SelectedValue, tbxRegName.Text, tbxRegCode.Text, strLicenses, tbxExpiredDate.Text))
            {
                // Reads the stored licence back and updates application-wide values for all
                // sessions. Items 0 to 4 build the title, and an empty item 4 leaves out the
                // bracketed expiry.
                string[] RegnameItem = Lib.GetLicenses(ddlProductCode.SelectedValue);
                Application["RegName"] = RegnameItem[0];
                Application["AppName"] = RegnameItem[1];
                Application["AppTitle"] = RegnameItem[0] + RegnameItem[1] + " [" + RegnameItem[2] + " " + RegnameItem[3] + "用户] " + (string.IsNullOrEmpty(RegnameItem[4]) ? "" : "[" + RegnameItem[4] + "到期]");
                Application["AppLicense"] = RegnameItem[3];
                ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('成功：软件注册成功！');", true);
            }
            else
            {
                ClientScript.RegisterClientScriptBlock(GetType(), "", "alert('失败：软件注册失败！');", true);
            }
        }
        protected void GridView1_RowDeleted(object sender, GridViewDeletedEventArgs e)
        {
            // Recomputes the same application-wide values from the licence data that remains for
            // the deleted row's product code.
            string[] RegnameItem = Lib.GetLicenses(e.Keys["ProductCode"].ToString());
            Application["RegName"] = RegnameItem[0];
            Application["AppName"] = RegnameItem[1];
            Application["AppTitle"] = RegnameItem[0] + RegnameItem[1] + " [" + RegnameItem[2] + " " + RegnameItem[3] + "用户] " + (string.IsNullOrEmpty(RegnameItem[4]) ? "" : "[" + RegnameItem[4] + "到期]");
            Application["AppLicense"] = RegnameItem[3];
        }
        protected void cbxUpgrade_CheckedChanged(object sender, EventArgs e)
        {
            // NamingContainer gives the grid row that holds the checkbox, and that row's data key
            // is the record Id; the flag is written as 'True' or 'False'.
            GridViewRow gvr = (GridViewRow)((CheckBox)sender).NamingContainer;
            Lib.SetField("system_Licenses","Upgrade = '"+ ((CheckBox)sender).Checked.ToString() +"'","Id = '"+ GridView1.DataKeys[gvr.RowIndex].Value + "'");
        }

        protected void Menu1_MenuItemClick(object sender, System.Web.UI.WebControls.MenuEventArgs e)
        {
            // The menu value is the view index and must parse as an integer.
            MultiView1.ActiveViewIndex = int.Parse(Menu1.SelectedValue);
        }
    }

}
