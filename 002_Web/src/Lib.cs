/*
 * Shared helpers of both parts, written from their callers. Callers reach this class as Web.Lib (the OA
 * part's calls of WebOA.Lib are pointed here: one Lib serves both). All members are static.
 * Data members run the table, field, set and where texts as the callers give them: callers build
 * those texts and double their quotes themselves. Tables named WebOA_* are read through ConnWebOA,
 * all others through ConnWeb. SQL that this class builds from plain values takes parameters.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web
{
    public class Lib
    {
        public enum LogEmurations
        {
            系统错误 = 2
        }

        public static string ConnWeb
        {
            get { return ConfigurationManager.ConnectionStrings["ConnWeb"].ConnectionString; }
        }

        public static string ConnWebOA
        {
            get { return ConfigurationManager.ConnectionStrings["ConnWebOA"].ConnectionString; }
        }

        #region 数据读写
        public static string GetField(string table, string field, string where)
        {
            return Convert.ToString(Scalar(table, "SELECT " + field + " FROM " + table + " WHERE " + where));
        }

        // Whether user posted the row id of table; user names compare in any case, as the sign-in takes them.
        public static bool IsAddresser(string table, object id, string user)
        {
            return string.Equals(GetField(table, "Addresser", "Id = " + id), user, StringComparison.OrdinalIgnoreCase);
        }

        public static DataRow GetFields(string table, string fields, string where)
        {
            DataTable dt = GetTable(table, fields, where);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        public static DataTable GetTable(string table, string fields, string where)
        {
            return Fill(Conn(table), "SELECT " + fields + " FROM " + table + " WHERE " + where);
        }

        public static DataTable GetTable(string sql)
        {
            return Fill(ConnWebOA, sql);
        }

        public static string[] GetArray(string table, string fields, string where)
        {
            DataRow row = GetFields(table, fields, where);
            if (row == null) return null;
            string[] values = new string[row.Table.Columns.Count];
            for (int i = 0; i < values.Length; i++) values[i] = Convert.ToString(row[i]);
            return values;
        }

        public static int CountCode(string table, string where)
        {
            return Convert.ToInt32(Scalar(table, "SELECT COUNT(*) FROM " + table + " WHERE " + where));
        }

        public static int GetMaxId(string table)
        {
            return ToInt(Scalar(table, "SELECT MAX(Id) FROM " + table));
        }

        public static int GetMaxId(string table, string where)
        {
            return ToInt(Scalar(table, "SELECT MAX(Id) FROM " + table + " WHERE " + where));
        }

        /// <summary>Bytes held by the rows whose ownerField is the user (body and attachment).</summary>
        public static long CountSize(string table, string ownerField, string user)
        {
            object o = Scalar(table, "SELECT SUM(ISNULL(BodySize,0) + ISNULL(File0Size,0)) FROM " + table + " WHERE " + ownerField + " = @User", P("@User", user));
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt64(o);
        }

        /// <summary>Id of the row with this Code; "0" (top level) when there is none.</summary>
        public static string GetId(string table, string code)
        {
            string id = Convert.ToString(Scalar(table, "SELECT Id FROM " + table + " WHERE Code = @Code", P("@Code", code ?? "")));
            return id == "" ? "0" : id;
        }

        /// <summary>Value of field in the row whose keyField equals value.</summary>
        public static string Value2Sql(string table, string field, string keyField, string value)
        {
            return Convert.ToString(Scalar(table, "SELECT " + field + " FROM " + table + " WHERE " + keyField + " = @Value", P("@Value", value ?? "")));
        }

        /// <summary>True when rows were updated; false when none were or the statement failed.</summary>
        public static bool SetField(string table, string set, string where)
        {
            try { return Execute(table, "UPDATE " + table + " SET " + set + " WHERE " + where) > 0; }
            catch (SqlException) { return false; }
        }

        public static bool Insert(string table, string fields, string values)
        {
            try { return Execute(table, "INSERT INTO " + table + " (" + fields + ") VALUES (" + values + ")") > 0; }
            catch (SqlException) { return false; }
        }
        #endregion

        #region 分类编码
        /// <summary>Next free child code: parentCode + (highest 4-digit child segment + 1), "0001" first.</summary>
        public static string NewCode(string table, string parentCode)
        {
            return NewCode(table, parentCode, "");
        }

        public static string NewCode(string table, string parentCode, string where)
        {
            parentCode = parentCode ?? "";
            string sql = "SELECT MAX(Code) FROM " + table + " WHERE Code LIKE @Code + '%' AND LEN(Code) = @Length" + (string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")");
            string max = Convert.ToString(Scalar(table, sql, P("@Code", parentCode), P("@Length", parentCode.Length + 4)));
            int last = 0;
            if (max.Length == parentCode.Length + 4) int.TryParse(max.Substring(parentCode.Length), out last);
            return parentCode + (last + 1).ToString("0000");
        }

        /// <summary>Kinds under parentCode (the parent itself excluded), ordered by Code.</summary>
        public static DataTable MyCode(string table, string parentCode)
        {
            return MyCode(table, parentCode, "");
        }

        public static DataTable MyCode(string table, string parentCode, string where)
        {
            string sql = "SELECT Id, ParentId, Code, Name FROM " + table + " WHERE Code LIKE @Code + '%' AND Code <> @Code" + (string.IsNullOrEmpty(where) ? "" : " AND (" + where + ")") + " ORDER BY Code";
            return Fill(Conn(table), sql, P("@Code", parentCode ?? ""));
        }

        public static DataTable MyCode(string table, string parentCode, string ruleField, string user, int mode)
        {
            return MyCode(table, parentCode, MyRule(ruleField, user, mode));
        }

        /// <summary>New child code under parentCode (as NewCode).</summary>
        public static string MyCode(string table, string parentCode, object sender)
        {
            return NewCode(table, parentCode);
        }
        #endregion

        #region 权限
        // A rule value is a comma-separated list of user names and department codes (system_UserKind.Code).
        // The user is granted when the list holds the user's name, the user's department code or one of
        // that code's 4-digit prefixes (parent units). Mode 1 also grants everyone when the rule is empty
        // (a category or unit with no list set is open); modes 0 and 2 grant nobody on an empty rule.
        public static string MyRule(string column, string user, int mode)
        {
            List<string> parts = new List<string>();
            foreach (string token in RuleTokens(user))
            {
                parts.Add("CHARINDEX('," + token.Replace("'", "''") + ",', ',' + ISNULL(" + column + ",'') + ',') > 0");
            }
            if (mode == 1) parts.Add("ISNULL(" + column + ",'') = ''");
            return parts.Count == 0 ? "(1 = 0)" : "(" + string.Join(" OR ", parts) + ")";
        }

        public static bool InRule(string rule, string user, int mode)
        {
            rule = (rule ?? "").Trim();
            if (rule == "") return mode == 1;
            List<string> tokens = RuleTokens(user);
            foreach (string item in rule.Split(','))
            {
                foreach (string token in tokens)
                {
                    if (string.Equals(item.Trim(), token, StringComparison.OrdinalIgnoreCase)) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the user holds the function permission, i.e. is in the role of that name. The function
        /// is the first argument, or the third when the first is the word "Function".
        /// </summary>
        public static bool Allot(string a, string user, string b)
        {
            string function = (a == "Function" ? b : a) ?? "";
            if (string.IsNullOrEmpty(user) || function == "" || !Roles.Enabled || !Roles.RoleExists(function)) return false;
            return Roles.IsUserInRole(user, function);
        }

        private static List<string> RuleTokens(string user)
        {
            List<string> tokens = new List<string>();
            if (string.IsNullOrEmpty(user)) return tokens;
            tokens.Add(user);
            string kind = Convert.ToString(Scalar("system_UserDetail", "SELECT Kind FROM system_UserDetail WHERE UserName = @User", P("@User", user))).Trim();
            for (int n = 4; n < kind.Length; n += 4) tokens.Add(kind.Substring(0, n));
            if (kind != "") tokens.Add(kind);
            return tokens;
        }
        #endregion

        #region 日志
        /// <summary>
        /// Writes one system_Log row. The system-log callers double the quotes of subject and url for
        /// SQL; the values go in as parameters, so that doubling is undone here.
        /// </summary>
        public static void MyLog(string kind, int priority, string subject, string body, string url, string addresser)
        {
            subject = Cut((subject ?? "").Replace("''", "'"), 250);
            url = Cut((url ?? "").Replace("''", "'"), 250);
            body = body ?? "";
            Execute("system_Log", "INSERT INTO system_Log (Kind, Priority, Subject, Body, BodySize, Url, Addresser, SendTime) VALUES (@Kind, @Priority, @Subject, @Body, @BodySize, @Url, @Addresser, @SendTime)",
                P("@Kind", kind), P("@Priority", priority), P("@Subject", subject), P("@Body", body), P("@BodySize", body.Length), P("@Url", url), P("@Addresser", addresser), P("@SendTime", DateTime.Now));
        }

        /// <summary>Counts a view of the record and adds a signed-in viewer to RuleRead once.</summary>
        public static void MyView(string table, int id, string user)
        {
            user = user ?? "";
            Execute(table, "UPDATE " + table + " SET ViewAmount = ISNULL(ViewAmount,0) + 1, ViewTime = @Now, RuleRead = CASE WHEN @User = '' OR CHARINDEX(',' + @User + ',', ',' + ISNULL(RuleRead,'') + ',') > 0 THEN RuleRead WHEN ISNULL(RuleRead,'') = '' THEN @User ELSE RuleRead + ',' + @User END WHERE Id = @Id",
                P("@Now", DateTime.Now), P("@User", user), P("@Id", id));
        }

        /// <summary>Appends a message to the recipient's pending messages from this addresser.</summary>
        public static void AddMessage(string recipients, string addresser, string message)
        {
            SqlParameter[] ps = { P("@Recipients", recipients), P("@Addresser", addresser), P("@Message", message), P("@Now", DateTime.Now) };
            if (Execute("system_Messenger", "UPDATE system_Messenger SET Msg = ISNULL(Msg,'') + @Message, Message = ISNULL(Message,'') + @Message, MsgAmount = ISNULL(MsgAmount,0) + 1, CreateDate = @Now WHERE Recipients = @Recipients AND Addresser = @Addresser", ps) == 0)
            {
                Execute("system_Messenger", "INSERT INTO system_Messenger (Recipients, Addresser, Msg, MsgAmount, Message, CreateDate) VALUES (@Recipients, @Addresser, @Message, 1, @Message, @Now)",
                    P("@Recipients", recipients), P("@Addresser", addresser), P("@Message", message), P("@Now", DateTime.Now));
            }
        }
        #endregion

        #region 格式
        /// <summary>
        /// Size text: under 1024 bytes "{n}B"; else KB, MB or GB (by 1024) with two decimals rounded half
        /// away from zero, e.g. "1.50KB". dbo.MaxUnit gives the same text.
        /// </summary>
        public static string MaxUnit(long bytes)
        {
            string[] units = { "KB", "MB", "GB" };
            if (bytes < 1024) return bytes.ToString(CultureInfo.InvariantCulture) + "B";
            int u = bytes < 1048576L ? 0 : bytes < 1073741824L ? 1 : 2;
            decimal value = Math.Round(bytes / (decimal)Math.Pow(1024, u + 1), 2, MidpointRounding.AwayFromZero);
            return value.ToString("0.00", CultureInfo.InvariantCulture) + units[u];
        }

        /// <summary>JSON array of row objects keyed by column name, every value as a string.</summary>
        public static string ToJson(DataTable table)
        {
            StringBuilder sb = new StringBuilder("[");
            if (table != null)
            {
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    sb.Append(r == 0 ? "{" : ",{");
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        if (c > 0) sb.Append(",");
                        sb.Append("\"").Append(FmtJson(table.Columns[c].ColumnName)).Append("\":\"").Append(FmtJson(Convert.ToString(table.Rows[r][c]))).Append("\"");
                    }
                    sb.Append("}");
                }
            }
            return sb.Append("]").ToString();
        }

        /// <summary>Escapes text for use inside a JSON string literal.</summary>
        public static string FmtJson(string s)
        {
            if (string.IsNullOrEmpty(s)) return "";
            StringBuilder sb = new StringBuilder(s.Length);
            foreach (char ch in s)
            {
                switch (ch)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\b': sb.Append("\\b"); break;
                    case '\f': sb.Append("\\f"); break;
                    default:
                        if (ch < ' ' || ch == '\u2028' || ch == '\u2029') sb.Append("\\u").Append(((int)ch).ToString("x4"));
                        else sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>File name for content-disposition: UTF-8 bytes as %XX, except letters, digits and . _ -</summary>
        public static string ToHexString(string fileName)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(fileName ?? ""))
            {
                char ch = (char)b;
                if ((ch >= 'A' && ch <= 'Z') || (ch >= 'a' && ch <= 'z') || (ch >= '0' && ch <= '9') || ch == '.' || ch == '_' || ch == '-') sb.Append(ch);
                else sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        public static string GetErrorMessage(MembershipCreateStatus status)
        {
            switch (status)
            {
                case MembershipCreateStatus.Success: return "用户创建成功！";
                case MembershipCreateStatus.DuplicateUserName: return "用户名已存在，请输入其他用户名！";
                case MembershipCreateStatus.DuplicateEmail: return "该电子邮件地址已被使用，请输入其他电子邮件地址！";
                case MembershipCreateStatus.InvalidPassword: return "密码无效，请输入有效的密码！";
                case MembershipCreateStatus.InvalidEmail: return "电子邮件地址无效，请检查后重试！";
                case MembershipCreateStatus.InvalidAnswer: return "密码提示答案无效，请检查后重试！";
                case MembershipCreateStatus.InvalidQuestion: return "密码提示问题无效，请检查后重试！";
                case MembershipCreateStatus.InvalidUserName: return "用户名无效，请检查后重试！";
                case MembershipCreateStatus.InvalidProviderUserKey: return "用户标识无效！";
                case MembershipCreateStatus.DuplicateProviderUserKey: return "用户标识已存在！";
                case MembershipCreateStatus.ProviderError: return "身份验证程序返回错误，请检查后重试！";
                case MembershipCreateStatus.UserRejected: return "用户创建请求已被取消，请检查后重试！";
                default: return "发生未知错误，请检查后重试！";
            }
        }

        public static string Alert(string message)
        {
            return "<script type=\"text/javascript\">alert('" + HttpUtility.JavaScriptStringEncode(message) + "');</script>";
        }

        /// <summary>True when the file's extension is in the dotted list, e.g. ".jpg.gif.png.bmp".</summary>
        public static bool ConfirmExtension(string fileName, string extensions)
        {
            string ext = System.IO.Path.GetExtension(fileName ?? "").TrimStart('.');
            if (ext == "") return false;
            foreach (string item in (extensions ?? "").Split('.'))
            {
                if (string.Equals(item.Trim(), ext, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        public static string RecordCountCN(int count)
        {
            return string.Format("----------- 共有{0}条记录", count);
        }
        #endregion

        #region 页面事件
        public static void SqlDataSourceInit(object sender)
        {
            ((SqlDataSource)sender).ConnectionString = ConnWebOA;
        }

        /// <summary>Shows the number of rows the select found in the page's lbl_Total.</summary>
        public static void SqlDataSourceSelected(object sender, SqlDataSourceStatusEventArgs e)
        {
            // The Selected event's sender is the data source's view, not a control: the page holds the label.
            Control container = sender is Control ? ((Control)sender).NamingContainer : HttpContext.Current.Handler as Page;
            Label total = container == null ? null : container.FindControl("lbl_Total") as Label;
            if (total != null && e.Exception == null) total.Text = string.Format("----------- 找到{0}条记录", e.AffectedRows);
        }

        /// <summary>Fills a pager's page list ("第N页/共M页", value N-1) from its GridView.</summary>
        public static void GridViewPageIndexDDLInit(object sender)
        {
            DropDownList ddl = (DropDownList)sender;
            GridView gv = Parent<GridView>(ddl);
            if (gv == null) return;
            int count = Math.Max(Math.Max(gv.PageCount, gv.PageIndex + 1), 1);
            ddl.Items.Clear();
            for (int i = 0; i < count; i++)
            {
                ddl.Items.Add(new ListItem("第" + (i + 1) + "页/共" + count + "页", i.ToString()));
            }
            ddl.SelectedValue = gv.PageIndex.ToString();
        }

        public static void GridViewPageIndexDDLSelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddl = (DropDownList)sender;
            GridView gv = Parent<GridView>(ddl);
            if (gv != null) gv.PageIndex = Convert.ToInt32(ddl.SelectedValue);
        }

        public static void GridViewPageSizeDDLSelectedIndexChanged(object sender, EventArgs e)
        {
            DropDownList ddl = (DropDownList)sender;
            GridView gv = Parent<GridView>(ddl);
            if (gv != null) gv.PageSize = Convert.ToInt32(ddl.SelectedValue);
        }

        /// <summary>Sets the named select parameter of the page's SqlDataSources to the control's text.</summary>
        public static void DataSourceControlParameterInit(object sender, string parameterName)
        {
            Control control = (Control)sender;
            ITextControl text = control as ITextControl;
            if (control.Page == null || text == null) return;
            Walk(control.Page, delegate (Control c)
            {
                SqlDataSource sds = c as SqlDataSource;
                if (sds != null && sds.SelectParameters[parameterName] != null) sds.SelectParameters[parameterName].DefaultValue = text.Text;
            });
        }

        /// <summary>Refills the page lists of every GridView pager on the current page.</summary>
        public static void FinalPage()
        {
            Page page = HttpContext.Current == null ? null : HttpContext.Current.Handler as Page;
            if (page == null) return;
            Walk(page, delegate (Control c)
            {
                if (c is DropDownList && c.ID == "ddlPageIndex" && Parent<GridView>(c) != null) GridViewPageIndexDDLInit(c);
            });
        }

        private static T Parent<T>(Control c) where T : Control
        {
            for (Control p = c.Parent; p != null; p = p.Parent)
            {
                if (p is T) return (T)p;
            }
            return null;
        }

        // Visits only controls that already exist (HasControls), so no child controls are created early.
        private static void Walk(Control c, Action<Control> visit)
        {
            visit(c);
            if (!c.HasControls()) return;
            foreach (Control child in c.Controls) Walk(child, visit);
        }
        #endregion

        #region 软件注册
        private const string Trial = "[未注册试用版]";
        private const string TrialLicenses = "5";

        /// <summary>
        /// { RegName, ProductName, Version, Licenses, expiry date (yyyy-MM-dd or ""), Upgrade } of a
        /// registered product; the unregistered trial values when RegKey is empty, the row is missing, the
        /// registration code does not verify or the expiry date has passed.
        /// </summary>
        public static string[] GetLicenses(string productCode)
        {
            string name = ConfigurationManager.AppSettings[productCode ?? ""];
            if (string.IsNullOrEmpty(name)) name = productCode ?? "";
            DataRow row = null;
            try
            {
                DataTable dt = Fill(ConnWeb, "SELECT TOP 1 ProductName, Version, Licenses, RegName, RegCode, UpgradeDate, ISNULL(Upgrade,0) AS Upgrade FROM system_Licenses WHERE ProductCode = @ProductCode ORDER BY Id DESC", P("@ProductCode", productCode ?? ""));
                if (dt.Rows.Count > 0) row = dt.Rows[0];
            }
            catch (SqlException) { }
            if (row == null) return new string[] { "", name + Trial, "", TrialLicenses, "", "False" };
            string expired = row["UpgradeDate"] == DBNull.Value ? "" : Convert.ToDateTime(row["UpgradeDate"]).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            string regName = Convert.ToString(row["RegName"]), version = Convert.ToString(row["Version"]), licenses = Convert.ToString(row["Licenses"]);
            if (!string.IsNullOrEmpty(Convert.ToString(row["ProductName"]))) name = Convert.ToString(row["ProductName"]);
            string upgrade = Convert.ToString(Convert.ToBoolean(row["Upgrade"]));
            if (!CheckCode(regName, productCode, version, licenses, expired, Convert.ToString(row["RegCode"])))
            {
                return new string[] { "", name + Trial, version, TrialLicenses, "", upgrade };
            }
            return new string[] { regName, name, version, licenses, expired, upgrade };
        }

        /// <summary>
        /// Stores the registration for productCode (update, or insert when the product has no row) after
        /// the code verifies; false for an invalid or expired code. The version signed is the product
        /// row's Version (the program's assembly version for a new row); the expiry date is "" or yyyy-MM-dd.
        /// </summary>
        public static bool SetLicenses(string productName, string productCode, string regName, string regCode, string licenses, string expiredDate)
        {
            expiredDate = (expiredDate ?? "").Trim();
            DataTable dt = Fill(ConnWeb, "SELECT TOP 1 Version FROM system_Licenses WHERE ProductCode = @ProductCode ORDER BY Id DESC", P("@ProductCode", productCode ?? ""));
            bool exists = dt.Rows.Count > 0;
            string version = exists ? Convert.ToString(dt.Rows[0][0]) : typeof(Lib).Assembly.GetName().Version.ToString();
            if (!CheckCode(regName, productCode, version, licenses, expiredDate, regCode)) return false;
            object expiry = expiredDate == "" ? (object)DBNull.Value : DateTime.ParseExact(expiredDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            SqlParameter[] ps = { P("@ProductName", productName), P("@ProductCode", productCode), P("@Version", version), P("@Licenses", licenses), P("@RegName", regName), P("@RegCode", regCode), P("@RegDate", DateTime.Now), P("@UpgradeDate", expiry) };
            string sql = exists
                ? "UPDATE system_Licenses SET ProductName = @ProductName, Licenses = @Licenses, RegName = @RegName, RegCode = @RegCode, RegDate = @RegDate, UpgradeDate = @UpgradeDate WHERE ProductCode = @ProductCode"
                : "INSERT INTO system_Licenses (ProductName, ProductCode, Version, Licenses, RegName, RegCode, RegDate, UpgradeDate, Upgrade) VALUES (@ProductName, @ProductCode, @Version, @Licenses, @RegName, @RegCode, @RegDate, @UpgradeDate, 0)";
            return Execute("system_Licenses", sql, ps) > 0;
        }

        // The code is the Base64 RSA PKCS#1 v1.5 SHA-1 signature over ASCII(RegName + ProductCode +
        // Version.Major + Licenses + ExpiredDate), checked with the public key XML in AppSettings["RegKey"].
        private static bool CheckCode(string regName, string productCode, string version, string licenses, string expiredDate, string regCode)
        {
            string key = ConfigurationManager.AppSettings["RegKey"];
            Version v;
            int count;
            DateTime expiry = DateTime.MaxValue;
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(regCode) || !System.Version.TryParse(version, out v) || !int.TryParse(licenses, out count)) return false;
            if (expiredDate != "" && !DateTime.TryParseExact(expiredDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out expiry)) return false;
            if (expiry < DateTime.Today) return false;
            try
            {
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                using (SHA1 sha1 = SHA1.Create())
                {
                    rsa.PersistKeyInCsp = false;
                    rsa.FromXmlString(key);
                    RSAPKCS1SignatureDeformatter df = new RSAPKCS1SignatureDeformatter(rsa);
                    df.SetHashAlgorithm("SHA1");
                    byte[] data = sha1.ComputeHash(Encoding.ASCII.GetBytes(regName + productCode + v.Major.ToString() + licenses + expiredDate));
                    return df.VerifySignature(data, Convert.FromBase64String(regCode.Trim()));
                }
            }
            catch (FormatException) { return false; }
            catch (CryptographicException) { return false; }
        }
        #endregion

        #region 数据库访问
        private static string Conn(string table)
        {
            return (table ?? "").TrimStart().StartsWith("WebOA_", StringComparison.OrdinalIgnoreCase) ? ConnWebOA : ConnWeb;
        }

        public static SqlParameter P(string name, object value)
        {
            return new SqlParameter(name, value ?? DBNull.Value);
        }

        public static object Scalar(string table, string sql, params SqlParameter[] ps)
        {
            using (SqlConnection conn = new SqlConnection(Conn(table)))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(ps);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static int Execute(string table, string sql, params SqlParameter[] ps)
        {
            using (SqlConnection conn = new SqlConnection(Conn(table)))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(ps);
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public static DataTable Fill(string connection, string sql, params SqlParameter[] ps)
        {
            using (SqlConnection conn = new SqlConnection(connection))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                cmd.Parameters.AddRange(ps);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        private static int ToInt(object o)
        {
            return o == null || o == DBNull.Value ? 0 : Convert.ToInt32(o);
        }

        private static string Cut(string s, int length)
        {
            return s.Length > length ? s.Substring(0, length) : s;
        }
        #endregion
    }
}
