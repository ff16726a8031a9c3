/*
 * Reads and writes ten note fields, note0 to note9, in the signed-in user's system_UserDetail row,
 * with UserName as the key. getData returns the ten notes as JSON. setNote overwrites all ten at
 * once, while setData writes only the note fields named in a JSON object. Values are quoted
 * through Escape, and setData keeps only keys that IsColumn allows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace Web.App.Kit
{
    public partial class Note : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void hdfUser_Init(object sender, EventArgs e)
        {
            hdfUser.Value = User.Identity.Name;
        }

        [System.Web.Services.WebMethod]
        public static bool setNote(string Note0, string Note1, string Note2, string Note3, string Note4, string Note5, string Note6, string Note7, string Note8, string Note9)
        {
            // Every field is written, and Escape turns a null argument into '', so a note that is
            // left out is cleared rather than kept.
            return Lib.SetField("system_UserDetail", "Note0 = '" + Escape(Note0) + "',Note1 = '" + Escape(Note1) + "',Note2 = '" + Escape(Note2) + "',Note3 = '" + Escape(Note3) + "',Note4 = '" + Escape(Note4) + "',Note5 = '" + Escape(Note5) + "',Note6 = '" + Escape(Note6) + "',Note7 = '" + Escape(Note7) + "',Note8 = '" + Escape(Note8) + "',Note9 = '" + Escape(Note9) + "'", "UserName='" + Escape(HttpContext.Current.User.Identity.Name) + "'");
        }


        [System.Web.Services.WebMethod]
        public static string getData()
        {
            // Returns the user's row as a JSON array inside the {data, error} shape.
            string v = Lib.ToJson(Lib.GetTable("system_UserDetail", "note0, note1, note2, note3, note4, note5, note6, note7, note8, note9", "UserName = '" + Escape(HttpContext.Current.User.Identity.Name) + "'"));
            return "{\"data\":" + v + ",\"error\":\"\"}";
        }

        [System.Web.Services.WebMethod]
        public static string setData(string json)
        {
            System.Web.Script.Serialization.JavaScriptSerializer jss = new System.Web.Script.Serialization.JavaScriptSerializer();
            jss.MaxJsonLength = Int32.MaxValue;
            try
            {
                Dictionary<string, object> dic = jss.Deserialize<Dictionary<string, object>>(json);
                string s = "";
                // Keys that match note0 to note9 become "key = 'value'" pairs, and all other keys
                // are skipped. For example, {"note1":"a","x":"b"} gives "note1 = 'a'".
                foreach (KeyValuePair<string, object> kvp in dic)
                {
                    if (!IsColumn(kvp.Key))
                        continue;
                    if (s == "")
                        s = kvp.Key + " = '" + Escape(Convert.ToString(kvp.Value)) + "'";
                    else
                        s += ", " + kvp.Key + " = '" + Escape(Convert.ToString(kvp.Value)) + "'";
                }
                if (Lib.SetField("system_UserDetail", s, "UserName = '" + Escape(HttpContext.Current.User.Identity.Name) + "'"))
                    return "{\"data\":\"数据保存成功！\",\"error\":\"\"}";
                return "{\"data\":\"\",\"error\":\"数据保存失败！\"}";
            }
            catch (Exception ex) { return "{\"data\":\"\",\"error\":\"" + ex.Message + "\"}"; }
        }

        private static string Escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private static bool IsColumn(string name)
        {
            // The pattern anchors "note" followed by exactly one digit, so note10 and other names
            // are rejected. Case is ignored.
            return name != null && System.Text.RegularExpressions.Regex.IsMatch(name, "^note[0-9]$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
    }
}
