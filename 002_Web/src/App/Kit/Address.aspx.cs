/*
 * Backs the address book page. A SqlDataSource-bound GridView shows the contacts, with pager
 * dropdowns, bulk delete and kind and team filters. Static web methods read and write contacts as
 * JSON text wrapped as {data, error}, with error empty on success. Contact reads add either the
 * Lib.MyRule condition on RuleRead or a RuleWrite match on the current user. Kind and team lists
 * for editing and updates in setData require the Lib.MyRule condition on RuleWrite instead.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace Web.App.Kit
{
    public partial class Address : System.Web.UI.Page
    {

        /// <summary>
        /// The kind and team dropdowns are bound only when the request is not a postback, so
        /// postbacks keep the user's selections.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            tbx_Keyword.Focus();

            if (!IsPostBack)
            {
                ddl_Kind.DataBind();
                ddl_Team.DataBind();
            }
        }

        /// <summary>
        /// Resets the kind and team filters to their first item and leaves the keyword as typed.
        /// </summary>
        protected void btnSearch0_Click(object sender, EventArgs e)
        {
            ddl_Kind.SelectedIndex = 0;
            ddl_Team.SelectedIndex = 0;
        }

        protected void CleanKeyword(object sender, EventArgs e)
        {
            tbx_Keyword.Text = "";
        }

        /// <summary>
        /// Sets readonly as an HTML attribute rather than through the ReadOnly property. The
        /// browser blocks typing, but the value the page sets is still posted back.
        /// </summary>
        protected void Readonly_Init(object sender, EventArgs e)
        {
            ((System.Web.UI.WebControls.TextBox)sender).Attributes["readonly"] = "true";
        }

        protected void tbx_Keyword_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["OnFocus"] = "this.select()";
        }


        /// <summary>
        /// Shows the row count reported by the select as the contact total.
        /// </summary>
        protected void SqlDataSource1_Selected(object sender, SqlDataSourceStatusEventArgs e)
        {
            lbl_Total.Text = "当前有" + e.AffectedRows.ToString() + "个联系人";
        }

        /// <summary>
        /// A click calls the page's CleanValue script with the region hidden field and text box
        /// ids. readonly stops the user from typing into the box.
        /// </summary>
        protected void tbx_RegionText_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["onClick"] = "CleanValue('hdfRegion','tbxRegion')";
            (sender as TextBox).Attributes["readonly"] = "true";
        }

        protected void tbx_IndustryText_Init(object sender, EventArgs e)
        {
            (sender as TextBox).Attributes["onClick"] = "CleanValue('hdfIndustry','tbxIndustry')";
            (sender as TextBox).Attributes["readonly"] = "true";
        }

        /// <summary>
        /// Runs at Init, before any select, and appends the access condition and the ORDER BY to
        /// the declared SelectCommand. That declared command must therefore end in a WHERE
        /// condition that an AND can follow.
        /// </summary>
        protected void SqlDataSource1_Init(object sender, EventArgs e)
        {
            (sender as SqlDataSource).SelectCommand += " AND (" + Lib.MyRule("system_Address.RuleRead", User.Identity.Name, 0) + 
                                                       " OR (system_Address.RuleWrite = '" + Escape(User.Identity.Name) + "')) ORDER BY system_Address.TrueName";
        }

        /// <summary>
        /// The dropdown sits four levels inside the pager row, so Parent is followed four times to
        /// reach the GridView. Changing the pager template's nesting changes that count.
        /// </summary>
        protected void ddlPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = ((sender as DropDownList).Parent.Parent.Parent.Parent as GridView);
            gv.PageSize = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        /// <summary>
        /// Adds one item per page with text "page i+1 of PageCount" and value i, then selects the
        /// current PageIndex. For example, 3 pages give values 0, 1 and 2.
        /// </summary>
        protected void ddlPageIndex_Init(object sender, EventArgs e)
        {
            DropDownList ddl = (sender as DropDownList);
            GridView gv = (ddl.Parent.Parent.Parent.Parent as GridView);
            for (int i = 0; i < gv.PageCount; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + gv.PageCount + "页", i.ToString()));
            }
            ddl.SelectedValue = gv.PageIndex.ToString();
        }

        protected void ddlPageIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            GridView gv = ((sender as DropDownList).Parent.Parent.Parent.Parent as GridView);
            gv.PageIndex = Convert.ToInt32((sender as DropDownList).SelectedValue);
        }

        /// <summary>
        /// Shows the bottom pager whenever there are rows, including when there is only one page.
        /// </summary>
        protected void GridView1_DataBound(object sender, EventArgs e)
        {
            if (GridView1.Rows.Count > 0)
            {
                GridView1.BottomPagerRow.Visible = true;
            }
        }
        
        /// <summary>
        /// For each row with cbxCheck ticked, sets the delete parameter to that row's key, runs one
        /// delete, and logs the row's TrueName. DataKeyNames must therefore include TrueName as
        /// well as the key.
        /// </summary>
        protected void lbtDeleteAll_Click(object sender, EventArgs e)
        {
            int i;
            foreach (GridViewRow gvr in GridView1.Rows)
            {
                if ((gvr.FindControl("cbxCheck") as CheckBox).Checked)
                {
                    i = gvr.RowIndex;
                    SqlDataSource1.DeleteParameters["original_UserId"].DefaultValue = GridView1.DataKeys[i].Value.ToString();
                    SqlDataSource1.Delete();
                    Lib.MyLog("应用日志", 1, "删除联系人“" + GridView1.DataKeys[i].Values["TrueName"].ToString() + "”成功" , "", Request.UserHostAddress, User.Identity.Name);
                }
            }
        }

        /// <summary>
        /// Lists kinds with indented names and, for each kind, a total of the contacts that pass
        /// the read condition.
        /// </summary>
        [WebMethod]
        public static string getKinds()
        {
            string data = Lib.ToJson(Lib.GetTable("system_AddressKind", "Replicate('　',Len([Code])/4-1)+[Name] as name,code,(SELECT COUNT(*) FROM system_Address WHERE Kind = system_AddressKind.Code AND (" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 2) + " OR RuleWrite = '" + Escape(HttpContext.Current.User.Identity.Name) + "')) AS total", " Censor = 1 ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Returns only the kinds that pass the Lib.MyRule condition on RuleWrite, with no totals.
        /// </summary>
        [WebMethod]
        public static string getKind()
        {
            string data = Lib.ToJson(Lib.GetTable("system_AddressKind", "Replicate('　',Len([Code])/4-1)+[Name] as name,code", " Censor = 1 AND " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 2) + " ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Returns only the teams that pass the Lib.MyRule condition on RuleWrite.
        /// </summary>
        [WebMethod]
        public static string getTeam()
        {
            string data = Lib.ToJson(Lib.GetTable("system_AddressTeam", "Replicate('　',Len([Code])/4-1)+[Name] as name,code", " Censor = 1 AND " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 2) + " ORDER BY Code"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// days counts the day boundaries from ContactDate to now and is NULL when ContactDate is
        /// NULL.
        /// </summary>
        [WebMethod]
        public static string getList(string kind)
        {
            string data = Lib.ToJson(Lib.GetTable("system_Address", "userId AS id,trueName,mobilePhone,telephone,stationText,companyName,DATEDIFF(day,ContactDate,getdate()) AS days,kind", "(" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 0) + " OR RuleWrite = '" + Escape(HttpContext.Current.User.Identity.Name) + "') AND Kind = '" + Escape(kind) + "' ORDER BY TrueName"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Matches the term against the name and the company name, directly and through
        /// dbo.GetSpell. An empty term returns every visible contact.
        /// </summary>
        [WebMethod]
        public static string search(string search)
        {
            string data = Lib.ToJson(Lib.GetTable("system_Address", "userId AS id,trueName,mobilePhone,telephone,stationText,companyName,DATEDIFF(day,ContactDate,getdate()) AS days,kind", "(" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 0) + " OR RuleWrite = '" + Escape(HttpContext.Current.User.Identity.Name) + "') AND (trueName LIKE '%" + Escape(search) + "%' OR dbo.GetSpell(trueName) LIKE '%" + Escape(search) + "%' OR companyName LIKE '%" + Escape(search) + "%' OR dbo.GetSpell(companyName) LIKE '%" + Escape(search) + "%') ORDER BY TrueName"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// Style 120 cut to 10 characters gives dates as yyyy-mm-dd. write is 1 when the RuleWrite
        /// condition holds for the current user and NULL otherwise. A contact that fails the read
        /// condition yields an empty result.
        /// </summary>
        [WebMethod]
        public static string getData(string id)
        {
            string data = Lib.ToJson(Lib.GetTable("system_Address", "userId AS id,trueName,companyName,stationText,kind,team,mobilePhone,telephone,im,privateEmail,address,sex,CONVERT(varchar(10),Birthday,120) AS birthday,CONVERT(varchar(10),ContactDate,120) AS contactDate,interest,introduction,ruleWriteText,ruleWrite,ruleReadText,ruleRead,idCard,userNo,memo, CASE WHEN " + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + " THEN 1 ELSE null END AS write", "UserId = '" + Escape(id) + "' AND (" + Lib.MyRule("RuleRead", HttpContext.Current.User.Identity.Name, 0) + " OR RuleWrite = '" + Escape(HttpContext.Current.User.Identity.Name) + "')"));
            return "{\"data\":" + data + ",\"error\":\"\"}";
        }

        /// <summary>
        /// An empty id inserts a new row and returns Lib.GetMaxId of the table as data. A non-empty
        /// id updates the row with that UserId, but only if the RuleWrite condition holds. Any
        /// exception, including a json object with no id key, returns its message in error.
        /// </summary>
        [WebMethod]
        public static string setData(string json)
        {
            JavaScriptSerializer js = new JavaScriptSerializer();
            // Raises the serializer's length limit to Int32.MaxValue so large payloads are
            // accepted.
            js.MaxJsonLength = Int32.MaxValue;
            Dictionary<string, object> list;
            try
            {
                list = js.Deserialize<Dictionary<string, object>>(json);
                if (Convert.ToString(list["id"]) == "")
                {
                    string f = "", v = "";
                    foreach (KeyValuePair<string, object> entry in list)
                    {
                        if (entry.Key != "id")
                        {
                            // Each column name is bracketed with ] doubled, and each empty text
                            // becomes NULL. For example, trueName=A and memo="" give f
                            // [trueName],[memo] and v 'A',NULL.
                            f += (f == "" ? "" : ",") + "[" + entry.Key.Replace("]", "]]") + "]";
                            v += (v == "" ? "" : ",") + (entry.Value.ToString() == "" ? "NULL" : "'" + Escape(entry.Value.ToString()) + "'");
                        }
                    }
                    if (Lib.Insert("system_Address", f, v))
                    {
                        return "{\"data\":\"" + Lib.GetMaxId("system_Address") + "\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
                else
                {
                    string e = "", r = "";
                    foreach (KeyValuePair<string, object> entry in list)
                    {
                        // The id may come at any position in the object, so the WHERE clause is
                        // captured in r whenever it appears.
                        if (entry.Key == "id")
                        {
                            r = "UserId = '" + Escape(Convert.ToString(entry.Value)) + "' AND (" + Lib.MyRule("RuleWrite", HttpContext.Current.User.Identity.Name, 0) + ")";
                        }
                        else
                        {
                            // Builds a comma-separated list such as [trueName] = 'A',[memo] =
                            // NULL.
                            e += (e == "" ? "" : ",") + "[" + entry.Key.Replace("]", "]]") + "]" + " = " + (entry.Value.ToString() == "" ? "NULL" : "'" + Escape(entry.Value.ToString()) + "'");
                        }
                    }
                    if (Lib.SetField("system_Address", e, r))
                    {
                        return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                    }
                    else
                    {
                        return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
                    }
                }
            }
            catch (Exception e)
            {
                return "{\"data\":\"\",\"error\":\"" + e.Message + "\"}";
            }
        }

        /// <summary>
        /// Doubles single quotes so values can sit inside the single-quoted literals above. Null
        /// stays null.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
