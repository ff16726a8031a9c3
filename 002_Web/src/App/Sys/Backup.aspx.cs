/*
 * Runs SQL Server maintenance on the databases listed in the configured connection strings:
 * backups into the App_Data_Backup folder, shrinking, restores from a chosen backup file, and
 * deletion of those files. A menu switches a MultiView between the backup form (FormView1) and the
 * restore form (FormView2). Each form treats the selected operation item's value as a format
 * template. It fills in the quoted file path and the chosen options, then runs the result on a new
 * connection to the chosen database. After a backup or a delete, both file lists are rebound.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Collections;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Sys
{
    public class Backup : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Menu Menu1;
        protected MultiView MultiView1;
        protected View View1;
        protected SqlDataSource SqlDataSource1;
        protected FormView FormView1;
        protected View View2;
        protected FormView FormView2;
        protected Literal ltlTip;

        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Expires = 0;
            Response.Cache.SetNoStore();
            Response.AppendHeader("Pragma", "no-cache");
        }

        protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
        {
            // Each menu item's value is the zero-based index of the view it shows.
            MultiView1.ActiveViewIndex = int.Parse(Menu1.SelectedValue);
        }

        protected void DB_Init(object sender, EventArgs e)
        {
            // Each item shows the connection string name with every "Conn" removed and carries the
            // connection string name as its value, which the click handlers and DB_Size look up
            // before opening.
            DropDownList ddl = sender as DropDownList;
            for (int i = 0; i < ConfigurationManager.ConnectionStrings.Count; i++)
            {
                ListItem li;
                li = new ListItem(
                    ConfigurationManager.ConnectionStrings[i].Name.Replace("Conn", ""),
                    ConfigurationManager.ConnectionStrings[i].Name
                    );
                ddl.Items.Add(li);
            }
        }

        protected void OBJ_Init(object sender, EventArgs e)
        {
            DropDownList ddl = sender as DropDownList;
            // The client handler only navigates when the DN checkbox is ticked and an item other
            // than the first (the new-file entry from GetFiles) is chosen; it sends that file name
            // to BackupDown.ashx.
            ddl.Attributes["onChange"] = "if(this.selectedIndex != 0 && document.all.DN.checked){location.href = 'BackupDown.ashx?obj=' + this.options[this.selectedIndex].value;}";
        }

        /// <summary>
        /// Returns the backup folder's file names; with title true, an extra first entry shows the
        /// total size summed in an int and passed to Lib.MaxUnit, and its text prefix is what
        /// Run_Click tests to create a new name.
        /// </summary>
        protected ArrayList GetFiles(bool title)
        {
            string path = Server.MapPath("../../App_Data_Backup/");
            DirectoryInfo dir = new DirectoryInfo(path);
            FileInfo[] fiArr = dir.GetFiles();
            ArrayList list = new ArrayList();
            if (title)
            {
                int l = 0;
                foreach (FileInfo fiTemp in fiArr)
                {
                    list.Add(fiTemp.Name);
                    l += (int)fiTemp.Length;
                }
                list.Insert(0, "新建文件（已用空间" + Lib.MaxUnit(l) + "）");
            }
            else
            {
                foreach (FileInfo fiTemp in fiArr)
                {
                    list.Add(fiTemp.Name);
                }
            }
            return list;
        }

        protected void Run_Click(object sender, EventArgs e)
        {
            string path = Server.MapPath("../../App_Data_Backup/");
            DropDownList objDB = FormView1.FindControl("DB") as DropDownList;
            RadioButtonList objOP = FormView1.FindControl("OP") as RadioButtonList;
            string objOBJ = (FormView1.FindControl("OBJ") as DropDownList).SelectedValue;

            if (objOBJ.StartsWith("新建文件"))
            {
                string dbKind = objDB.SelectedItem.Text;
                DateTime dateTime = System.DateTime.Now;
                // The name is the database's display text plus a ten-digit yyMMddHHmm stamp, then
                // a suffix by operation; an operation text matching none of the three cases leaves
                // it with no suffix.
                objOBJ = dbKind + dateTime.ToString("yyMMddHHmm");
                switch (objOP.SelectedItem.Text)
                {
                    case "完整备份":
                        objOBJ = objOBJ + "Full.bak";
                        break;

                    case "差异备份":
                        objOBJ = objOBJ + "Diff.bak";
                        break;

                    case "事务日志备份":
                        objOBJ = objOBJ + "Log.bak";
                        break;
                }
            }
            string objINIT = (FormView1.FindControl("INIT") as RadioButtonList).SelectedValue;
            string objCOMPRESSION = (FormView1.FindControl("COMPRESSION") as RadioButtonList).SelectedValue;

            SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings[objDB.SelectedValue].ConnectionString);
            // {0} gets the full path with single quotes doubled for a T-SQL string literal, {1}
            // the INIT choice and {2} the COMPRESSION choice.
            SqlCommand cmd = new SqlCommand(
                string.Format(objOP.SelectedValue, (path + objOBJ).Replace("'", "''"), objINIT, objCOMPRESSION),
                conn);
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                // Ten minutes, since a backup of a large database can run well past the default
                // thirty seconds.
                cmd.CommandTimeout = 600;
                cmd.ExecuteNonQuery();

                ltlTip.Text = "源数据库 " + objDB.SelectedItem.Text + " " + objOP.SelectedItem.Text + "成功！";
                (FormView1.FindControl("OBJ") as DropDownList).DataBind();
                (FormView2.FindControl("OBJ2") as DropDownList).DataBind();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        protected void ZIP_Click(object sender, EventArgs e)
        {
            DropDownList objDB = FormView1.FindControl("DB") as DropDownList;

            SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings[objDB.SelectedValue].ConnectionString);
            // Switching to SIMPLE recovery lets the shrink release log space, and the database
            // always ends in FULL whatever model it had before; the name from DB_NAME() goes
            // through dynamic EXEC because ALTER DATABASE takes a literal name.
            SqlCommand cmd = new SqlCommand(
                "DECLARE @DB VARCHAR(500);" +
                "SET @DB = DB_NAME();" +
                "EXEC('ALTER DATABASE [' + @DB + '] SET RECOVERY SIMPLE');" +
                "DBCC SHRINKDATABASE(@DB);" +
                "SET @DB = DB_NAME();" +
                "EXEC('ALTER DATABASE [' + @DB + '] SET RECOVERY FULL');",
                conn);
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                cmd.CommandTimeout = 600;
                cmd.ExecuteNonQuery();

                DB_Size();

                ltlTip.Text = "源数据库 " + objDB.SelectedItem.Text + " 压缩成功！";
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        protected void Run2_Click(object sender, EventArgs e)
        {
            string path = Server.MapPath("../../App_Data_Backup/");
            DropDownList objDB2 = FormView2.FindControl("DB2") as DropDownList;
            RadioButtonList objOP2 = FormView2.FindControl("OP2") as RadioButtonList;
            string objOBJ2 = (FormView2.FindControl("OBJ2") as DropDownList).SelectedValue;
            string objRECOVERY = (FormView2.FindControl("RECOVERY") as RadioButtonList).SelectedValue;

            SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings[objDB2.SelectedValue].ConnectionString);
            // Same template scheme as Run_Click: {0} is the quoted path of the chosen backup file
            // and {1} the RECOVERY choice.
            SqlCommand cmd = new SqlCommand(
                string.Format(objOP2.SelectedValue, (path + objOBJ2).Replace("'", "''"), objRECOVERY),
                conn);
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                cmd.CommandTimeout = 600;
                cmd.ExecuteNonQuery();

                ltlTip.Text = "目标数据库 " + objDB2.SelectedItem.Text + " 还原成功！";
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }
        }

        protected void DEL_Click(object sender, EventArgs e)
        {
            string objOBJ2 = (FormView2.FindControl("OBJ2") as DropDownList).SelectedValue;
            // An empty selection, as with an empty folder, deletes nothing.
            if (!String.IsNullOrEmpty(objOBJ2))
            {
                File.Delete(Server.MapPath("../../App_Data_Backup/") + objOBJ2);

                ltlTip.Text = "数据库文件 " + objOBJ2 + " 删除成功！";
                (FormView1.FindControl("OBJ") as DropDownList).DataBind();
                (FormView2.FindControl("OBJ2") as DropDownList).DataBind();
            }
        }

        /// <summary>
        /// Both this and the change handler refresh the size label so it matches the selected
        /// database.
        /// </summary>
        protected void DB_DataBound(object sender, EventArgs e)
        {
            DB_Size();
        }

        protected void DB_SelectedIndexChanged(object sender, EventArgs e)
        {
            DB_Size();
        }

        /// <summary>
        /// Reads only FormView1's database choice and writes its size in whole megabytes to
        /// lblSize.
        /// </summary>
        protected void DB_Size()
        {
            int objMB = 0;

            DropDownList objDB = FormView1.FindControl("DB") as DropDownList;

            SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings[objDB.SelectedValue].ConnectionString);
            // sysfiles gives size in 8 KB pages, so size times 8 divided by 1024 is megabytes,
            // truncated per file by integer division: 12800 pages give 12800 * 8 / 1024 = 100.
            SqlCommand cmd = new SqlCommand(
                "select sum(size * (8192/1024)/1024) from sysfiles",
                conn);
            try
            {
                if (conn.State != System.Data.ConnectionState.Open)
                {
                    conn.Open();
                }
                cmd.CommandTimeout = 600;
                objMB = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
                conn.Dispose();
            }

            ((Label)FormView1.FindControl("lblSize")).Text = objMB.ToString() + "M";
        }

    }
}
