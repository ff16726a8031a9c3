/*
 * Builds a home-page panel in code. It has a header row with an icon, a title label, a
 * pending-count label and a button that asks the parent window to open the full to-do list in a
 * tab. Below the header is a 200-pixel scrolling grid of tasks. FrameworkInitialize runs
 * __BuildControlTree, which creates each child through its own builder method and appends them in
 * page order between literal HTML. The grid gets its rows from a SqlDataSource that selects at
 * most 100 rows with Censor = 1 from WebOA_Affair. Per-row data-binding handlers fill the title
 * label and build a script link that opens each task in a tab, choosing View.aspx or Work.aspx by
 * the row's Team value.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// Inherits from AffairItem the control fields assigned below and the handlers
    /// SqlDataSource1_Init, SqlDataSource1_Selected, lblTitle_Init and GridView1_RowDataBound,
    /// which this class wires to its child controls.
    /// </summary>
    public class app_oa_affair_affairitem_ascx : WebOA.App.OA.Affair.AffairItem {
        
        /// <summary>
        /// Shared by all instances of the control. It becomes true once the string resource has
        /// been read, so later constructions skip the read.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the resource read in the constructor. FrameworkInitialize passes it to
        /// SetStringResourcePointer, so it must be set before the first control tree is built.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_affair_affairitem_ascx() {
            // The app-relative path of the markup this control comes from, against which "~/" URLs
            // such as the icon and image paths below are resolved.
            this.AppRelativeVirtualPath = "~/App/OA/Affair/AffairItem.ascx";
            // Only a construction that finds the flag false reads the resource; later instances
            // reuse the static value.
            if ((__initialized == false)) {
                __stringResource = this.ReadStringResource();
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile; the cast assumes the configured profile
        /// object is a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control3() {
            global::System.Web.UI.WebControls.Parameter parameter;
            parameter = new global::System.Web.UI.WebControls.Parameter();
            parameter.Name = "original_Id";
            return parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter parameter1;
            parameter1 = this.__BuildControl__control3();
            __ctrl.Add(parameter1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control5() {
            global::System.Web.UI.WebControls.Parameter parameter;
            parameter = new global::System.Web.UI.WebControls.Parameter();
            parameter.Name = "OrderNo";
            return parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control6() {
            global::System.Web.UI.WebControls.Parameter parameter;
            parameter = new global::System.Web.UI.WebControls.Parameter();
            parameter.Name = "Subject";
            return parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            global::System.Web.UI.WebControls.Parameter parameter;
            parameter = new global::System.Web.UI.WebControls.Parameter();
            parameter.Name = "Kind";
            return parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            global::System.Web.UI.WebControls.Parameter parameter;
            parameter = new global::System.Web.UI.WebControls.Parameter();
            parameter.Name = "Priority";
            return parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            global::System.Web.UI.WebControls.Parameter parameter;
            parameter = new global::System.Web.UI.WebControls.Parameter();
            parameter.Name = "Censor";
            return parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            global::System.Web.UI.WebControls.Parameter parameter;
            parameter = new global::System.Web.UI.WebControls.Parameter();
            parameter.Name = "original_Id";
            return parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter parameter1;
            parameter1 = this.__BuildControl__control5();
            __ctrl.Add(parameter1);
            global::System.Web.UI.WebControls.Parameter parameter2;
            parameter2 = this.__BuildControl__control6();
            __ctrl.Add(parameter2);
            global::System.Web.UI.WebControls.Parameter parameter3;
            parameter3 = this.__BuildControl__control7();
            __ctrl.Add(parameter3);
            global::System.Web.UI.WebControls.Parameter parameter4;
            parameter4 = this.__BuildControl__control8();
            __ctrl.Add(parameter4);
            global::System.Web.UI.WebControls.Parameter parameter5;
            parameter5 = this.__BuildControl__control9();
            __ctrl.Add(parameter5);
            global::System.Web.UI.WebControls.Parameter parameter6;
            parameter6 = this.__BuildControl__control10();
            __ctrl.Add(parameter6);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // Stores the instance in the inherited SqlDataSource1 field so base-class code can
            // reach it.
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // false lets Select run even when a parameter is null; the select command here
            // declares none.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Affair] WHERE [Id] = @original_Id";
            // Maps old-value keys to parameter names, so key Id becomes original_Id.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Title is the first 15 characters of Subject. A 20-character subject yields its first
            // 15 characters, while a 10-character subject comes back whole. With no ORDER BY, the
            // query does not fix which 100 rows are returned or their order.
            @__ctrl.SelectCommand = "SELECT TOP 100 Id, Team,Subject,LEFT (Subject, 15) AS Title, AddresserText, SendTime" +
                " FROM WebOA_Affair WHERE (Censor = 1)";
            @__ctrl.UpdateCommand = "UPDATE WebOA_Affair SET OrderNo = @OrderNo, Subject = @Subject, Kind = @Kind, Priority" +
                " = @Priority, Censor = @Censor WHERE Id = @original_Id";
            this.__BuildControl__control2(@__ctrl.DeleteParameters);
            this.__BuildControl__control4(@__ctrl.UpdateParameters);
            // Reads the "ConnWebOA" entry from the connectionStrings configuration section.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding ensures the inherited Init handler is attached exactly once.
            @__ctrl.Init -= new global::System.EventHandler(this.SqlDataSource1_Init);
            @__ctrl.Init += new global::System.EventHandler(this.SqlDataSource1_Init);
            // Selected fires after the SELECT has run and passes a status object describing the
            // result to the inherited handler.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlImage1() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.Image1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            // The icon comes from a handler URL with code OaAffair and size 16, matching the 16x16
            // pixel size set below.
            @__ctrl.ImageUrl = "~/App/Icon.ashx?code=OaAffair&size=16";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(16, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(16, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The label's text is not set here; it only gets bold small font and the RGB 255,128,0
            // color before lblTitle_Init runs.
            this.lblTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTitle";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(global::System.Web.UI.WebControls.FontSize.Small);
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            @__ctrl.Init -= new global::System.EventHandler(this.lblTitle_Init);
            @__ctrl.Init += new global::System.EventHandler(this.lblTitle_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTotal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // Placed between the literals "（" and " 项未办）" in the header; its text is not assigned
            // in this class.
            this.lblTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTotal";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlibtMore() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ibtMore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibtMore";
            @__ctrl.ImageUrl = "~/Content/Images/web/iconMore.png";
            // Calls addTab on the parent window with a tab key, caption and relative URL. "return
            // false;" cancels the image button's postback, so only the client-side tab opens.
            @__ctrl.OnClientClick = "parent.addTab(\'OaAffairReceive\',\'待办事务\',\'OA/Affair/receive.aspx\',\'\');return fal" +
                "se;";
            @__ctrl.ToolTip = "更多相关信息";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(5, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control12() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            this.__BuildControl__control13(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(120, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control14() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // ReadOnly keeps this column as plain text even when a row is in edit mode.
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "创建时间";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "SendTime";
            this.__BuildControl__control15(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control18() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets Text from the row's Subject. When the page has no current data item, the check
        /// skips the assignment and Text keeps its old value.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser;
            __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control17(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.TextBox target;
            target = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox1")));
            global::System.Collections.Specialized.OrderedDictionary dictionary;
            dictionary = new global::System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                dictionary["Subject"] = target.Text;
            }
            return dictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control20() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Example: Subject "Quarterly budget review" gives Title "Quarterly budge" as the visible
        /// text, and the whole subject appears on hover.
        /// </summary>
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Title"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.ToolTip = global::System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser;
            __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Specialized.IOrderedDictionary __ExtractValues__control19(global::System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label target;
            target = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("Label1")));
            global::System.Collections.Specialized.OrderedDictionary dictionary;
            dictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                dictionary["Title"] = target.Text;
            }
            if ((target != null)) {
                dictionary["Subject"] = target.ToolTip;
            }
            return dictionary;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control16() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control17));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19), new global::System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control19));
            @__ctrl.HeaderText = "标  题";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(50, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control21() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AddresserText";
            @__ctrl.HeaderText = "创建人";
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Addresser";
            this.__BuildControl__control22(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control25() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbt_Operation";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a script such as
        /// parent.addTab("AffairWork42","办理：Plan","OA/Affair/Work.aspx?Id=42",""). If Team is
        /// "9999", the page is View.aspx and the caption 阅览; any other Team gives Work.aspx and 办理.
        /// The tab title prefix is 办理： in both cases. Unlike the other binders, this one has no
        /// GetDataItem check.
        /// </summary>
        public void __DataBinding__control25(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Double quotes in Subject first become two single quotes, and __EncodeJsString then
            // escapes those, so Plan "A" reaches the script as Plan \'\'A\'\'. Id and Team are
            // inserted as their ToString text.
            @__ctrl.OnClientClick = global::System.Convert.ToString((((((("parent.addTab(\"AffairWork" + this.Eval("Id").ToString()) 
                            + "\",\"办理：") 
                            + __EncodeJsString(this.Eval("Subject").ToString().Replace("\"", "\'\'"))) 
                            + ("\", \"OA/Affair/" + (this.Eval("Team").ToString() == "9999" ? "View.aspx" : "Work.aspx"))) 
                            + ("?Id=" + this.Eval("Id").ToString())) 
                            + "\", \"\");"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Team is compared as text after ToString, so a numeric 9999 and the string "9999"
            // both select the viewing branch.
            @__ctrl.Text = global::System.Convert.ToString(((this.Eval("Team").ToString() == "9999") ? "阅览" : "办理"), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        private static string __EncodeJsString(string value) {
            // The capacity is only a starting size; every escape makes the output longer than the
            // input.
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder(value.Length);
            foreach (char c in value) {
                switch (c) {
                    case '\\': sb.Append("\\\\"); break;
                    case '"': sb.Append("\\\""); break;
                    case '\'': sb.Append("\\\'"); break;
                    default:
                        // Characters that can end a script line or be read as markup are written
                        // as escapes rather than raw.
                        if (c < 0x20 || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029') {
                            sb.Append("\\u").Append(((int)c).ToString("x4", global::System.Globalization.CultureInfo.InvariantCulture));
                        }
                        else {
                            sb.Append(c);
                        }
                        break;
                }
            }
            return sb.ToString();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser;
            __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(global::System.Web.UI.WebControls.Style __ctrl) {
            __ctrl.ForeColor = global::System.Drawing.Color.Blue;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(35, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control23() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // With null as the extract method, this column supplies no values when a row is
            // updated.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24), null);
            @__ctrl.HeaderText = "操作";
            // The link text is blue; the cell is not bold, is centered and is 35 pixels wide.
            this.__BuildControl__control26(@__ctrl.ControlStyle);
            this.__BuildControl__control27(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control23();
            __ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = global::System.Drawing.Color.CornflowerBlue;
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = global::System.Drawing.Color.White;
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            // Only the columns added below appear. The query's Id and Team values are used by the
            // binding code but get no column of their own.
            @__ctrl.AutoGenerateColumns = false;
            // Makes Id each row's key value, which through original_{0} feeds @original_Id in the
            // delete and update commands.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.None;
            @__ctrl.PageSize = ((int)(18));
            // Rows render without a header line.
            @__ctrl.ShowHeader = false;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(97, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control11(@__ctrl.Columns);
            this.__BuildControl__control28(@__ctrl.HeaderStyle);
            this.__BuildControl__control29(@__ctrl.RowStyle);
            // The inherited GridView1_RowDataBound runs for every row after that row's templates
            // have been bound.
            @__ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(app_oa_affair_affairitem_ascx __ctrl) {
            // With view state off for the whole control, nothing is kept between requests, so the
            // grid rebinds from the data source on each request.
            __ctrl.EnableViewState = false;
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl1;
            @__ctrl1 = this.__BuildControlSqlDataSource1();
            System.Web.UI.IParserAccessor __parser;
            __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <dl class=\"dl form_item\">\r\n        <dt class=\"vr1\"></dt>\r\n        <dt>\r" +
                        "\n            "));
            global::System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.__BuildControlImage1();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblTitle();
            __parser.AddParsedSubObject(@__ctrl3);
            // Full-width parentheses frame the count label inside the header text.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            （"));
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblTotal();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" 项未办）\r\n        </dt>\r\n        <dd class=\"vr1\"></dd>\r\n        <dd style=" +
                        "\"overflow:hidden\">\r\n            "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl5;
            @__ctrl5 = this.__BuildControlibtMore();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </dd>\r\n    </dl>\r\n    <dl class=\"dl clear\" style=\"height:200px;\">" +
                        "\r\n        <dt class=\"vr1\"></dt>\r\n        <dt style=\"width: 99.5%;height:200" +
                        "px; overflow: auto;\">\r\n            "));
            global::System.Web.UI.WebControls.GridView @__ctrl6;
            @__ctrl6 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </dt>\r\n        <dt class=\"vr1\"></dt>\r\n        <dt class=\"hr1 left\"></dt>\r\n " +
                        "   </dl>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
