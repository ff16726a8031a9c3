/*
 * Builds the control tree of the upgrade administration page at ~/App/Sys/Upgrade.aspx on top of
 * Web.App.Sys.Upgrade, filling that base class's control fields and wiring its handlers to control
 * events. FrameworkInitialize calls __BuildControlTree, which nests a head element and then a form
 * holding Menu1 and MultiView1. In MultiView1, View1 pairs a registration form with GridView1,
 * which reads system_Licenses through SqlDataSource2, and View2 pairs DropDownList1 with
 * FormView1, which reads system_Upgrade through SqlDataSource1. Each __BuildControl method creates
 * one control or fills one collection for its caller, so the order of the AddParsedSubObject calls
 * is the order of the rendered markup. Templates pair a build method with an __ExtractValues
 * method that reads posted fields back into a dictionary keyed by column name, which the grid and
 * the form pass to their data sources.
 */
namespace ASP {
    
    
    /// <summary>
    /// Inherits the page logic from Web.App.Sys.Upgrade, which must declare every control field
    /// assigned below (Menu1, GridView1, FormView1 and the rest) and every handler wired here, such
    /// as btnRegSoft_Click and btnRun_Click. IRequiresSessionState asks ASP.NET for read-write
    /// session access on each request, and IHttpHandler lets the runtime call ProcessRequest
    /// directly.
    /// </summary>
    public class app_sys_upgrade_aspx : Web.App.Sys.Upgrade, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so every instance of this page type shares it. It stays false until the
        /// constructor has stored both cached values, so the setup block runs on the first
        /// construction and is skipped after that.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Cached once per type by the constructor and passed to SetStringResourcePointer in
        /// FrameworkInitialize with offset 0. It is held as object because this class only passes
        /// it along.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Cached once per type in the constructor from the page's own path, then attached again to
        /// every instance in FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_sys_upgrade_aspx() {
            // The app-relative path belongs to each instance, so it is assigned on every
            // construction, outside the one-time block below.
            this.AppRelativeVirtualPath = "~/App/Sys/Upgrade.aspx";
            // Only the first instance reads the string resource and wraps the dependency list;
            // later instances reuse the static copies.
            if ((app_sys_upgrade_aspx.@__initialized == false)) {
                // Stored before the flag is set, so any instance that sees the flag as true also
                // finds the resource ready.
                app_sys_upgrade_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                // A one-element list: the page's own markup file is the only file recorded as a
                // dependency of this page type.
                dependencies[0] = "~/App/Sys/Upgrade.aspx";
                app_sys_upgrade_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both assignments have succeeded. If either call above throws,
                // the flag stays false and the next construction runs the whole setup again.
                app_sys_upgrade_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the request's profile. The direct cast throws InvalidCastException when
        /// the configured profile object is not a DefaultProfile, and a null Context.Profile passes
        /// through as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication instance handling the current request. It is read from
        /// Context on each access rather than stored.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Builds the empty title element. It is added to head first, so it is written before the
        /// two stylesheet links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the site stylesheet. The href is relative to the page URL: from
        /// ~/App/Sys/Upgrade.aspx, "../../" climbs two folders, so ../../Content/web.min.css
        /// resolves to ~/Content/web.min.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "Stylesheet");
            @__ctrl.Href = "../../Content/web.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the date-time picker stylesheet, which resolves to ~/Content the same way. Its
        /// rel value is lowercase while the first link's is capitalised; browsers match rel
        /// keywords without regard to case, so both load as stylesheets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../../Content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles head in render order: the title, the two links, then an inline style block.
        /// Because the inline rules come after the linked sheets, they override linked rules of
        /// equal specificity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The tag name "head" is passed explicitly so that the control renders as the
            // document's head element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            // The inline rules mainly lay out the ol lists that FormView1's templates use (class
            // "ol"). They remove list markers and give each li full width and a 35px height with
            // matching line height, so every label and its fields sit on one fixed-height row.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    <style type=\"text/css\">\r\n        html,body{margin:0; padding:0}\r\n        .li{margin-left:10px}\r\n        ol{margin:0; padding:0; font-size:12px; line-height:35px;list-style-type: none}\r\n        ol li{ width:100%;height:35px;line-height:35px;text-align:left}\r\n        ol li span.head{width:120px;height:35px;display:block;float:left;text-align:right; vertical-align:middle}\r\n        ol li span.body{width:80%;height:35px;display:block;float:left; padding:3px}  \r\n        .frame{margin-left:30px};\r\n    </style>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Tab for View1. Its Value "0", and the second item's "1", match the positions of View1
        /// and View2 inside MultiView1. Selected matches ActiveViewIndex 0 on first load, so the
        /// two need to change together if the views are reordered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control7() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "软件注册";
            @__ctrl.Value = "0";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Tab for View2, with Value "1". It is not preselected, so on first load only the first
        /// tab carries the selected style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control8() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            @__ctrl.Text = "软件升级";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two tabs in order. Because Menu1 is horizontal, this order is also their
        /// left-to-right order on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.MenuItem __ctrl2;
            __ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Top-level items render with the CSS class "tab".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            @__ctrl.CssClass = "tab";
        }
        
        /// <summary>
        /// The selected top-level item renders with "tab_selected" instead, which marks the tab of
        /// the current view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.WebControls.MenuItemStyle @__ctrl) {
            @__ctrl.CssClass = "tab_selected";
        }
        
        /// <summary>
        /// Builds Menu1, the tab strip above MultiView1. Each click posts back and raises
        /// MenuItemClick, which goes to the inherited Menu1_MenuItemClick along with the clicked
        /// item and its Value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            // Stored in the inherited field before any further setup, so the page's own code works
            // with the same instance that is added to the tree.
            this.Menu1 = @__ctrl;
            // Applies the theme skin first, so the explicit properties set on the following lines
            // overwrite anything the skin supplied.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            this.__BuildControl__control6(@__ctrl.Items);
            this.__BuildControl__control9(@__ctrl.StaticMenuItemStyle);
            this.__BuildControl__control10(@__ctrl.StaticSelectedStyle);
            // Removing the delegate before adding it leaves exactly one subscription even if this
            // builder runs twice on the same control. Removing a delegate that was never attached
            // does nothing.
            @__ctrl.MenuItemClick -= new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Product option "Web". Its Value is the code the form posts; the Text is only displayed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Web";
            @__ctrl.Text = "互联网应用开发平台";
            return @__ctrl;
        }
        
        /// <summary>
        /// Product option "WebOA". It is marked Selected, so it is the choice shown on first render
        /// unless something else sets SelectedValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "WebOA";
            @__ctrl.Text = "网络办公自动化软件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Product option "WebCRM"; like the others, it posts its Value code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "WebCRM";
            @__ctrl.Text = "客户进销存管理软件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Product option "WebHR", the last of the four fixed codes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "WebHR";
            @__ctrl.Text = "人事和绩效管理软件";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills ddlProductCode in display order. Because WebOA is preselected, a user who leaves
        /// the list alone posts "WebOA".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds the product dropdown shown first in View1's form. Its items are fixed here and it
        /// has no data source, so the four codes above are its only choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlProductCode() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlProductCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlProductCode";
            // Takes 30 percent of the width of its containing line.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            this.__BuildControl__control11(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// First user-count option. In this list the Value holds the bare count, such as "3", and
        /// the Text adds the suffix shown to the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "3用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "5用户";
            return @__ctrl;
        }
        
        /// <summary>
        /// From here the counts go up in steps of 10: 10, 20, 30 and so on up to 100 in
        /// __BuildControl__control28.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "10用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "20用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "30";
            @__ctrl.Text = "30用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "40";
            @__ctrl.Text = "40用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "50用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "60";
            @__ctrl.Text = "60用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "70";
            @__ctrl.Text = "70用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "80";
            @__ctrl.Text = "80用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "90";
            @__ctrl.Text = "90用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "100用户";
            return @__ctrl;
        }
        
        /// <summary>
        /// Above 100 the steps widen: 200, 300, 500, 800 and 1000 are the remaining fixed choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "200";
            @__ctrl.Text = "200用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control30() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "300";
            @__ctrl.Text = "300用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "500";
            @__ctrl.Text = "500用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control32() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "800";
            @__ctrl.Text = "800用户";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control33() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1000";
            @__ctrl.Text = "1000用户";
            return @__ctrl;
        }
        
        /// <summary>
        /// The last option has Value "0" and asks the user to type a count. It sits next to
        /// tbxLicenses, the free-text box that RegularExpressionValidator3 checks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control34() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "填写用户数";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds 18 options in the order shown: 17 fixed counts rising from 3 to 1000, then the "0"
        /// entry. None is marked Selected, so the list opens on its first option, 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6;
            __ctrl6 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.ListItem __ctrl7;
            __ctrl7 = this.__BuildControl__control23();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.ListItem __ctrl8;
            __ctrl8 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.ListItem __ctrl9;
            __ctrl9 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.ListItem __ctrl10;
            __ctrl10 = this.__BuildControl__control26();
            @__ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.ListItem __ctrl11;
            __ctrl11 = this.__BuildControl__control27();
            @__ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.ListItem __ctrl12;
            __ctrl12 = this.__BuildControl__control28();
            @__ctrl.Add(__ctrl12);
            System.Web.UI.WebControls.ListItem __ctrl13;
            __ctrl13 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl13);
            System.Web.UI.WebControls.ListItem __ctrl14;
            __ctrl14 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl14);
            System.Web.UI.WebControls.ListItem __ctrl15;
            __ctrl15 = this.__BuildControl__control31();
            @__ctrl.Add(__ctrl15);
            System.Web.UI.WebControls.ListItem __ctrl16;
            __ctrl16 = this.__BuildControl__control32();
            @__ctrl.Add(__ctrl16);
            System.Web.UI.WebControls.ListItem __ctrl17;
            __ctrl17 = this.__BuildControl__control33();
            @__ctrl.Add(__ctrl17);
            System.Web.UI.WebControls.ListItem __ctrl18;
            __ctrl18 = this.__BuildControl__control34();
            @__ctrl.Add(__ctrl18);
        }
        
        /// <summary>
        /// Builds ddlLicenses, 15 percent wide, placed just before tbxLicenses so the chosen count
        /// and a typed count sit side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlLicenses() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlLicenses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlLicenses";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            this.__BuildControl__control16(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Free-text user count, 9 percent wide. Its only validator is RegularExpressionValidator3,
        /// with no required-field check, so an empty box passes validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbxLicenses() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxLicenses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxLicenses";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(9, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks tbxLicenses against ^[0-9]*[1-9][0-9]*$: digits only, with at least one non-zero
        /// digit. "25" and "007" pass; "0", "000", "-5" and "2.5" fail. Like every validator except
        /// RequiredFieldValidator, it skips empty input, so a blank box passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControlRegularExpressionValidator3() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.RegularExpressionValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RegularExpressionValidator3";
            // The target is named by ID, so renaming tbxLicenses means changing this string as
            // well.
            @__ctrl.ControlToValidate = "tbxLicenses";
            // The visible message is just "*"; the requirement for a positive whole number appears
            // only in the tooltip.
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "必须输入正整数";
            @__ctrl.ValidationExpression = "^[0-9]*[1-9][0-9]*$";
            // Group "RegSoft" ties this check to btnRegSoft, so other buttons on the page do not
            // trigger it.
            @__ctrl.ValidationGroup = "RegSoft";
            return @__ctrl;
        }
        
        /// <summary>
        /// Expiry-date box, 10 percent wide. No validator is attached, so any text, or none, is
        /// posted unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbxExpiredDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxExpiredDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxExpiredDate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Registered-name box spanning 87 percent of the line; RequiredFieldValidator15 checks it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbxRegName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxRegName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRegName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(87, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty or whitespace-only tbxRegName when btnRegSoft submits. ErrorMessage is
        /// not set; the literal "*" added as a child becomes the validator's text, so a failure
        /// shows "*" beside the box, with the tooltip asking for the registering organisation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator15() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator15 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator15";
            @__ctrl.ControlToValidate = "tbxRegName";
            @__ctrl.ToolTip = "请输入注册单位！";
            @__ctrl.ValidationGroup = "RegSoft";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Registration-code box, multi-line with four visible rows and 87 percent wide;
        /// RequiredFieldValidator14 checks it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbxRegCode() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbxRegCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRegCode";
            @__ctrl.Rows = 4;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(87, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as RequiredFieldValidator15, applied to tbxRegCode; a failure shows "*" and
        /// the tooltip asks for the registration code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator14() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator14";
            @__ctrl.ControlToValidate = "tbxRegCode";
            @__ctrl.ToolTip = "请输入注册码！";
            @__ctrl.ValidationGroup = "RegSoft";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("*"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Submits the registration form to the inherited btnRegSoft_Click. ValidationGroup
        /// "RegSoft" runs exactly the three validators in that group: RegularExpressionValidator3,
        /// RequiredFieldValidator15 and RequiredFieldValidator14. When client script runs, a failed
        /// check stops the postback in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRegSoft() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRegSoft = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRegSoft";
            @__ctrl.Text = " 注册 ";
            @__ctrl.ValidationGroup = "RegSoft";
            @__ctrl.Click -= new System.EventHandler(this.btnRegSoft_Click);
            @__ctrl.Click += new System.EventHandler(this.btnRegSoft_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete key parameter. Its name comes from applying OldValuesParameterFormatString
        /// "original_{0}" to the key column Id, and its Int32 type converts the key value before it
        /// reaches the WHERE clause of DeleteCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control36() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// SqlDataSource2's DeleteParameters holds only this entry, matching the single placeholder
        /// in DeleteCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control38() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control39() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            // No Type is set, so Licenses reaches the UPDATE as whatever value the grid supplies.
            @__ctrl.Name = "Licenses";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control40() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProductName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control41() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProductCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control42() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control43() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control44() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control45() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegKey";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Typed as DateTime, so the value is converted to a date before the UPDATE runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control46() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// Key of the row being updated, again formed as original_ plus Id. It appears only in the
        /// WHERE clause.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control47() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control38();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control39();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.__BuildControl__control40();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.__BuildControl__control41();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.__BuildControl__control42();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.__BuildControl__control43();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.__BuildControl__control44();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8;
            __ctrl8 = this.__BuildControl__control45();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9;
            __ctrl9 = this.__BuildControl__control46();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.Parameter __ctrl10;
            __ctrl10 = this.__BuildControl__control47();
            @__ctrl.Add(__ctrl10);
        }
        
        /// <summary>
        /// The insert parameters start here, one per placeholder in InsertCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control49() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control50() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProductName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control51() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ProductCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control52() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control53() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegName";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control54() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegCode";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control55() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegKey";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// As in the update set, RegDate is converted to DateTime before the INSERT runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control56() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RegDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds eight parameters, matching the eight columns and placeholders in InsertCommand.
        /// That column list has no Licenses column, so inserts through this source never write
        /// Licenses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control48(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control49();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control50();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.__BuildControl__control51();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.__BuildControl__control52();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.__BuildControl__control53();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.__BuildControl__control54();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.__BuildControl__control55();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8;
            __ctrl8 = this.__BuildControl__control56();
            @__ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        /// Data source for GridView1. It reads and writes the system_Licenses table through the
        /// "ConnWeb" connection string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            // CompareAllValues makes the bound control send the old value of every field as an
            // original_{name} parameter alongside the new values. Of these, the commands here use
            // only original_Id.
            @__ctrl.ConflictDetection = System.Web.UI.ConflictOptions.CompareAllValues;
            @__ctrl.DeleteCommand = "DELETE FROM [system_Licenses] WHERE [Id] = @original_Id";
            @__ctrl.InsertCommand = "INSERT INTO [system_Licenses] ([Version], [ProductName], [ProductCode], [Descript" +
                "ion], [RegName], [RegCode], [RegKey], [RegDate]) VALUES (@Version, @ProductName" +
                ", @ProductCode, @Description, @RegName, @RegCode, @RegKey, @RegDate)";
            // Turns a field name into the name of its old-value parameter; for example, Id becomes
            // original_Id.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Lists every registration, newest first by Id. ISNULL([Upgrade],0) replaces a NULL
            // Upgrade with 0, so the (bool) casts in __DataBinding__control86 and
            // __DataBinding__control88 receive a value instead of DBNull, which would throw
            // InvalidCastException.
            @__ctrl.SelectCommand = "SELECT [Id],[ProductName],[ProductCode],[Version],[Licenses], [RegName], [RegCode" +
                "], [RegDate], [UpgradeDate], ISNULL([Upgrade],0) AS Upgrade FROM [system_Licens" +
                "es] Order By Id Desc";
            @__ctrl.UpdateCommand = "UPDATE [system_Licenses] SET [Version] = @Version,[Licenses] = @Licenses, [Pro" +
                "ductName] = @ProductName,[ProductCode] = @ProductCode,[Description] = @Descript" +
                "ion, [RegName] = @RegName, [RegCode] = @RegCode, [RegKey] = @RegKey, [RegDate] " +
                "= @RegDate WHERE [Id] = @original_Id";
            // Fills the delete, update and insert parameters in that order. There is no
            // SelectParameters entry because SelectCommand has no placeholders.
            this.__BuildControl__control35(@__ctrl.DeleteParameters);
            this.__BuildControl__control37(@__ctrl.UpdateParameters);
            this.__BuildControl__control48(@__ctrl.InsertParameters);
            // Reads the "ConnWeb" entry from the connectionStrings configuration every time the
            // control is built, so a change to that entry takes effect on the next request.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Every other grid row gets the "grid_even" class; the remaining rows use "grid_body", set
        /// through RowStyle below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }
        
        /// <summary>
        /// Sets the width of the ProductName edit control to 80px; it does not change the column's
        /// width in read mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Sets the header text to normal weight; most columns below repeat this setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// First grid column, ProductName, shown as plain text and edited in a text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control59() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ProductName";
            @__ctrl.HeaderText = "产 品 名 称";
            this.__BuildControl__control60(@__ctrl.ControlStyle);
            this.__BuildControl__control61(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// ProductCode column, hidden. Each row's value is still available because ProductCode is
        /// also one of GridView1's DataKeyNames, and data keys do not depend on the column being
        /// visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control62() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ProductCode";
            @__ctrl.HeaderText = "产品代码";
            @__ctrl.SortExpression = "ProductCode";
            @__ctrl.Visible = false;
            this.__BuildControl__control63(@__ctrl.ControlStyle);
            this.__BuildControl__control64(@__ctrl.HeaderStyle);
            this.__BuildControl__control65(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Version column. ReadOnly keeps it as text when a row is edited and leaves its value out
        /// of the new values collected for an update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control66() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Version";
            @__ctrl.HeaderText = "产品版本";
            @__ctrl.ReadOnly = true;
            this.__BuildControl__control67(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control69(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Registered-name column, sortable by RegName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control68() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "RegName";
            @__ctrl.HeaderText = "注 册 单 位";
            @__ctrl.SortExpression = "RegName";
            this.__BuildControl__control69(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// User-count column, centred in both the header and the cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control70() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Licenses";
            @__ctrl.HeaderText = "许可用户";
            @__ctrl.SortExpression = "Licenses";
            this.__BuildControl__control71(@__ctrl.HeaderStyle);
            this.__BuildControl__control72(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable multi-line box for RegCode, used in the edit template of the RegCode column;
        /// its text is filled in by __DataBinding__control75.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control75() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the edit box from the current row. BindingContainer is cast to GridViewRow, so
        /// this template works only inside a grid row; anywhere else the cast throws
        /// InvalidCastException. When GetDataItem returns null, the box keeps its current text.
        /// </summary>
        public void __DataBinding__control75(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Convert.ToString turns a NULL column (DBNull) into an empty string, so a missing
                // code shows as a blank box instead of causing an error.
                @__ctrl.Text = System.Convert.ToString(this.Eval("RegCode"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the edit template into the given cell container: a single RegCode box with no
        /// surrounding text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control74(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Reads the edited value back for two-way binding. It finds TextBox1 in the container by
        /// ID and stores its text under "RegCode"; if the box is missing, the dictionary comes back
        /// empty and no RegCode value is sent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control74(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox1")));
            System.Collections.Specialized.OrderedDictionary __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __bindings["RegCode"] = @__ctrl.Text;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Display copy of RegCode for the item template. It is multi-line like the edit box but
        /// ReadOnly, so ASP.NET ignores any posted change to its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control77() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox2";
            @__ctrl.ReadOnly = true;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control77);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as __DataBinding__control75, applied to the read-only box: a GridViewRow
        /// container is required, and a NULL code shows as blank.
        /// </summary>
        public void __DataBinding__control77(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RegCode"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the item template: a single read-only RegCode box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control76(System.Web.UI.Control @__ctrl) {
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control77();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Extract step of the item template. It returns RegCode from TextBox2 when that box
        /// exists, and __BuildControl__control73 pairs it with __BuildControl__control76.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control76(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox2")));
            System.Collections.Specialized.OrderedDictionary __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __bindings["RegCode"] = @__ctrl.Text;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Sets the RegCode column's header text to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// RegCode column, hidden by default. Its edit and item templates each pair a build method
        /// with an extract method, which lets GridView1 collect RegCode as a named value; setting
        /// Visible to true would show the column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control73() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control74), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control74));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control76), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control76));
            @__ctrl.HeaderText = "注册代码";
            @__ctrl.SortExpression = "RegCode";
            @__ctrl.Visible = false;
            this.__BuildControl__control78(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control80(System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control81(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Registration-date column. With HtmlEncode set to false, {0:d} formats the DateTime
        /// directly, so a timestamp renders as the current culture's short date without its time
        /// part.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control79() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "RegDate";
            @__ctrl.DataFormatString = "{0:d}";
            @__ctrl.HeaderText = "注册日期";
            @__ctrl.HtmlEncode = false;
            @__ctrl.SortExpression = "RegDate";
            this.__BuildControl__control80(@__ctrl.ControlStyle);
            this.__BuildControl__control81(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control83(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Expiry-date column, also formatted with {0:d}. The select reads UpgradeDate, but neither
        /// UpdateCommand nor InsertCommand writes it, so this grid only displays it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control82() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "UpgradeDate";
            @__ctrl.DataFormatString = "{0:d}";
            @__ctrl.HeaderText = "到期日期";
            @__ctrl.SortExpression = "UpgradeDate";
            this.__BuildControl__control83(@__ctrl.HeaderStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Upgrade checkbox for the edit template. AutoPostBack posts the form as soon as the box
        /// is toggled, and CheckedChanged then goes to the inherited cbxUpgrade_CheckedChanged
        /// during that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control86() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxUpgrade";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control86);
            // The same remove-then-add step as in __BuildControlMenu1, so the handler is attached
            // only once.
            @__ctrl.CheckedChanged -= new System.EventHandler(this.cbxUpgrade_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbxUpgrade_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the checkbox from the row's Upgrade value. The container is cast to
        /// IDataItemContainer here rather than GridViewRow. The (bool) unboxing needs a boxed bool:
        /// SqlDataSource2's ISNULL keeps NULL out, but a value of any other type would still throw.
        /// </summary>
        public void __DataBinding__control86(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("Upgrade")));
            }
        }
        
        /// <summary>
        /// Builds the edit template: the checkbox wrapped in the whitespace literals from the
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control85(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Finds the checkbox by its ID, cbxUpgrade, and returns its state under "Upgrade" as a
        /// bool rather than text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control85(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxUpgrade")));
            System.Collections.Specialized.OrderedDictionary __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __bindings["Upgrade"] = @__ctrl.Checked;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Item-template copy of the Upgrade checkbox, with the same ID and handler as the edit
        /// copy. Sharing the ID works because a row holds only one of the two templates at a time,
        /// and since this copy also auto-posts, the flag can be toggled without entering edit mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control88() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxUpgrade";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control88);
            @__ctrl.CheckedChanged -= new System.EventHandler(this.cbxUpgrade_CheckedChanged);
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbxUpgrade_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as __DataBinding__control86, for the read-mode checkbox.
        /// </summary>
        public void __DataBinding__control88(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("Upgrade")));
            }
        }
        
        /// <summary>
        /// Builds the item template around the read-mode checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control87(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Same extraction as __ExtractValues__control85, for the read-mode template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control87(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxUpgrade")));
            System.Collections.Specialized.OrderedDictionary __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __bindings["Upgrade"] = @__ctrl.Checked;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Gives the Upgrade column a normal-weight blue header, unlike the other headers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control89(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
        }
        
        /// <summary>
        /// Narrow centred cells, 30px wide, enough for a checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control90(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Upgrade column, built from a template so that the checkbox can post back on its own.
        /// Both of its templates have an extract method that returns "Upgrade".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control84() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control85), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control85));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control87), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control87));
            @__ctrl.HeaderText = "升级";
            this.__BuildControl__control89(@__ctrl.HeaderStyle);
            this.__BuildControl__control90(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete link for a row. CommandName "Delete" makes GridView1 run SqlDataSource2's
        /// DeleteCommand for the row, with original_Id taken from the row's Id key. The confirm
        /// script returns false when the user declines, which stops the postback, and
        /// CausesValidation false keeps the RegSoft validators from blocking the delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control93() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Delete";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Delete";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要删除当前注册信息吗？\');";
            @__ctrl.Text = "删除";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the management cell: the delete link between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control92(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControl__control93();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Sets the header to normal weight, although ShowHeader false in __BuildControl__control91
        /// leaves this header without text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control94(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Centred cells, 30px wide, for the delete link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Management column. Its item template has no extract method (null), so it contributes no
        /// values when the row's fields are collected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control91() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control92), null);
            @__ctrl.HeaderText = "管理";
            @__ctrl.ShowHeader = false;
            this.__BuildControl__control94(@__ctrl.HeaderStyle);
            this.__BuildControl__control95(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the ten columns in display order. ProductCode and RegCode are hidden, so eight
        /// columns render: product, version, registered name, users, registration date, expiry
        /// date, the Upgrade checkbox and the delete link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control59();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control62();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control66();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control68();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5;
            __ctrl5 = this.__BuildControl__control70();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.TemplateField __ctrl6;
            __ctrl6 = this.__BuildControl__control73();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.BoundField __ctrl7;
            __ctrl7 = this.__BuildControl__control79();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.BoundField __ctrl8;
            __ctrl8 = this.__BuildControl__control82();
            @__ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.TemplateField __ctrl9;
            __ctrl9 = this.__BuildControl__control84();
            @__ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.TemplateField __ctrl10;
            __ctrl10 = this.__BuildControl__control91();
            @__ctrl.Add(__ctrl10);
        }
        
        /// <summary>
        /// CSS class of the header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control96(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_head";
        }
        
        /// <summary>
        /// CSS class of normal rows; alternating rows use grid_even instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control97(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }
        
        /// <summary>
        /// Builds GridView1, the list of registrations below the form in View1. AutoGenerateColumns
        /// false limits it to the ten fields added by __BuildControl__control58.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "grid";
            System.Web.UI.WebControls.GridView __ctrl1 = @__ctrl;
            // DataKeyNames keeps Id and ProductCode for each row across postbacks; the Id key
            // supplies original_Id for deletes and updates.
            string[] dataKeyNames = new string[2];
            dataKeyNames[0] = "Id";
            dataKeyNames[1] = "ProductCode";
            __ctrl1.DataKeyNames = dataKeyNames;
            // The data source is looked up by ID when data binding runs. SqlDataSource2 sits in
            // the same View, so renaming either control means changing this string as well.
            @__ctrl.DataSourceID = "SqlDataSource2";
            this.__BuildControl__control57(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control58(@__ctrl.Columns);
            this.__BuildControl__control96(@__ctrl.HeaderStyle);
            this.__BuildControl__control97(@__ctrl.RowStyle);
            // RowDeleted fires after the delete has run and goes to the inherited
            // GridView1_RowDeleted.
            @__ctrl.RowDeleted -= new System.Web.UI.WebControls.GridViewDeletedEventHandler(this.GridView1_RowDeleted);
            @__ctrl.RowDeleted += new System.Web.UI.WebControls.GridViewDeletedEventHandler(this.GridView1_RowDeleted);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View1: the registration form (product, user count, typed count, expiry date,
        /// registered name, registration code and submit button), followed by SqlDataSource2 and
        /// GridView1. Controls and literals are added alternately, and that order is the order they
        /// render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // HTML literals are interleaved with the controls, and the ul and li tags opened here
            // are closed by later literals. Moving a control therefore means moving its
            // surrounding literal text with it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_menu\">产品名称：\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlProductCode();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;许可用户：                      \r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlLicenses();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControltbxLicenses();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControlRegularExpressionValidator3();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        到期时间："));
            System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControltbxExpiredDate();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">注册单位：\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltbxRegName();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl7;
            __ctrl7 = this.__BuildControlRequiredFieldValidator15();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">注册代码：\r\n                        "));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltbxRegCode();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl9;
            __ctrl9 = this.__BuildControlRequiredFieldValidator14();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"aligncenter\">\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlbtnRegSoft();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li style=\"height: 60px\"></li>\r\n                </ul>\r\n                "));
            // The data source renders no markup of its own. It is placed before GridView1, but
            // GridView1 finds it by ID, not by position.
            System.Web.UI.WebControls.SqlDataSource __ctrl11;
            __ctrl11 = this.__BuildControlSqlDataSource2();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.GridView __ctrl12;
            __ctrl12 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete key for SqlDataSource1: applying the "original_{0}" format to the key Version
        /// gives original_Version.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control99() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// The only delete parameter, matching the single placeholder in SqlDataSource1's
        /// DeleteCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control99();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// The update parameters for system_Upgrade start here. ReleaseDate is converted to
        /// DateTime before the UPDATE, so the posted text must parse as a date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control101() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ReleaseDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        /// <summary>
        /// No Type is set for Version here, so the posted text passes through unconverted; the same
        /// name is typed as String in the insert set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control102() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Version";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control103() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control104() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Carries the text of UpdateDataBaseTextBox, typed as String.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control105() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdateDataBase";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control106() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdateProgram";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor has no Type. It receives whatever the template extracts, which is a bool from
        /// cbx_Censor2 when editing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control107() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Old key for the WHERE clause, which lets an update change Version itself: editing row A
        /// to version B runs SET [Version] = B WHERE [Version] = A.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control108() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds eight update parameters, one per placeholder in UpdateCommand: seven SET values
        /// plus original_Version.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control100(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control101();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control102();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.__BuildControl__control103();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.__BuildControl__control104();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.__BuildControl__control105();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.__BuildControl__control106();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.__BuildControl__control107();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8;
            __ctrl8 = this.__BuildControl__control108();
            @__ctrl.Add(__ctrl8);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control110() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "DropDownList1";
            @__ctrl.Name = "Version";
            @__ctrl.PropertyName = "SelectedValue";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control109(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter __ctrl1;
            __ctrl1 = this.__BuildControl__control110();
            @__ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control112() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Version";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control113() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ReleaseDate";
            @__ctrl.Type = System.TypeCode.DateTime;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control114() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control115() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Description";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control116() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdateDataBase";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor has no Type here either, so the extracted checkbox value passes through
        /// unconverted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control117() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control118() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "UpdateProgram";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds seven insert parameters. Censor comes before UpdateProgram here but after it in the
        /// INSERT column list; parameters bind by name, so the order does not matter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control111(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control112();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control113();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3;
            __ctrl3 = this.__BuildControl__control114();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4;
            __ctrl4 = this.__BuildControl__control115();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5;
            __ctrl5 = this.__BuildControl__control116();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6;
            __ctrl6 = this.__BuildControl__control117();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7;
            __ctrl7 = this.__BuildControl__control118();
            @__ctrl.Add(__ctrl7);
        }
        
        /// <summary>
        /// Data source for FormView1 over the system_Upgrade table. Rows are keyed by Version, and
        /// the select fetches the row for the version chosen in DropDownList1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // As on SqlDataSource2, old values arrive as original_{name} parameters; only
            // original_Version is used in the WHERE clauses.
            @__ctrl.ConflictDetection = System.Web.UI.ConflictOptions.CompareAllValues;
            // Removes the package whose Version matches the row that was shown when Delete was
            // clicked.
            @__ctrl.DeleteCommand = "DELETE FROM [system_Upgrade] WHERE [Version] = @original_Version";
            // Inserts one package from the seven values of the insert template; afterwards the
            // Inserted event goes to the inherited SqlDataSource1_Inserted.
            @__ctrl.InsertCommand = @"INSERT INTO [system_Upgrade] ([Version], [ReleaseDate], [Subject], [Description], [UpdateDataBase], [UpdateProgram], [Censor]) VALUES (@Version, @ReleaseDate, @Subject, @Description, @UpdateDataBase, @UpdateProgram, @Censor);SET @Version = SCOPE_IDENTITY()";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Returns only the rows whose Version equals the version chosen in DropDownList1.
            @__ctrl.SelectCommand = "SELECT [Version], [ReleaseDate], [Subject], [Description], [UpdateDataBase], [Upda" +
                "teProgram], [Censor] FROM [system_Upgrade] WHERE ([Version] = @Version)";
            @__ctrl.UpdateCommand = @"UPDATE [system_Upgrade] SET [ReleaseDate] = @ReleaseDate, [Version] = @Version, [Subject] = @Subject, [Description] = @Description, [UpdateDataBase] = @UpdateDataBase, [UpdateProgram] = @UpdateProgram, [Censor] = @Censor WHERE [Version] = @original_Version";
            // Fills the parameters for delete, update, select and insert; the select set is the
            // only one tied to a control.
            this.__BuildControl__control98(@__ctrl.DeleteParameters);
            this.__BuildControl__control100(@__ctrl.UpdateParameters);
            this.__BuildControl__control109(@__ctrl.SelectParameters);
            this.__BuildControl__control111(@__ctrl.InsertParameters);
            // Uses the same "ConnWeb" connection as SqlDataSource2, so both views work against one
            // database.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWeb"), System.Globalization.CultureInfo.CurrentCulture);
            // Inserted fires after the INSERT has run, carrying the command and any exception, and
            // is handled by SqlDataSource1_Inserted.
            @__ctrl.Inserted -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Inserted);
            @__ctrl.Inserted += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Inserted);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds DropDownList1, the package selector that drives SqlDataSource1's select.
        /// AutoPostBack posts on every change; SelectedIndexChanged goes to
        /// DropDownList1_SelectedIndexChanged, and DataBound goes to DropDownList1_DataBound once
        /// the items are loaded.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlDropDownList1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.DropDownList1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DropDownList1";
            @__ctrl.AutoPostBack = true;
            // The names "Text" and "Version" must match the column names in the data source that
            // __DataBindingDropDownList1 supplies.
            @__ctrl.DataTextField = "Text";
            @__ctrl.DataValueField = "Version";
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindingDropDownList1);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.DropDownList1_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DropDownList1_SelectedIndexChanged);
            @__ctrl.DataBound -= new System.EventHandler(this.DropDownList1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.DropDownList1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when DataBind reaches this list and sets its DataSource just before the items are
        /// bound. Web.Lib.GetTable receives the table name; a column list that builds Text from
        /// Version, a tab (CHAR(9)) and Subject, plus Version itself; and a filter that drops NULL
        /// versions and orders by Version.
        /// </summary>
        public void __DataBindingDropDownList1(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Object Container;
            // The list is not inside a template, so its binding container is the page itself, cast
            // to the base type.
            Container = ((Web.App.Sys.Upgrade)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = Web.Lib.GetTable("system_Upgrade", "Version + CHAR(9) + Subject AS Text,Version", "Version IS NOT NULL ORDER BY Versi" +
                    "on");
        }
        
        /// <summary>
        /// Connection-string selector shown next to the package list. No items or data source are
        /// assigned to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlConnStr() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlConnStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlConnStr";
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Blue label for the database path; no text is assigned to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControldb_Path() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.db_Path = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "db_Path";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-template subject box with the ID SubjectTextBox. The same ID appears in the insert
        /// and item templates, which works because FormView1 builds only one template at a time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control120() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SubjectTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control120);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills in the subject from the current row. The container is cast to FormView, so this
        /// template works only inside FormView1, and the null check skips binding when there is no
        /// current data item.
        /// </summary>
        public void __DataBinding__control120(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Requires a subject when the form is updated. It has no ValidationGroup, so it belongs to
        /// the default group, which UpdatePack (also without a group) validates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control121() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator10";
            @__ctrl.ControlToValidate = "SubjectTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包标题";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-template version box. Its text becomes the new Version value, which may differ from
        /// the stored key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control122() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "VersionTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control122);
            return @__ctrl;
        }
        
        public void __DataBinding__control122(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Version"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Requires a version in the edit form; it belongs to the default validation group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control123() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator11";
            @__ctrl.ControlToValidate = "VersionTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包版本";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-template release-date box, filled in as a short date by __DataBinding__control124.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control124() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReleaseDateTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control124);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval with "{0:d}" writes the date in the current culture's short form. On update, the
        /// text posts back as ReleaseDate and is converted to DateTime, so the parsing culture must
        /// accept what this format produced.
        /// </summary>
        public void __DataBinding__control124(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ReleaseDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Requires a release date in the edit form. It checks only that text is present, not that
        /// the text is a valid date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control125() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator12";
            @__ctrl.ControlToValidate = "ReleaseDateTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入发布日期";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line description box, 30px high and 85 percent wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control126() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DescriptionTextBox";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control126);
            return @__ctrl;
        }
        
        public void __DataBinding__control126(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Database-upgrade box, 300px high, the tallest field in the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control127() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateDataBaseTextBox";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control127);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills in the box from UpdateDataBase; Convert.ToString turns DBNull into an empty
        /// string.
        /// </summary>
        public void __DataBinding__control127(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateDataBase"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Program-upgrade box; unlike its neighbours it has no "border" class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control128() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateProgramTextBox";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control128);
            return @__ctrl;
        }
        
        public void __DataBinding__control128(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateProgram"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Edit-template Censor checkbox, with its label on the left. __ExtractValues__control119
        /// writes its state back as Censor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control129() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_Censor2";
            @__ctrl.Text = "允许升级";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control129);
            return @__ctrl;
        }
        
        /// <summary>
        /// The (bool) cast needs a boxed bool. SqlDataSource1's select passes Censor through
        /// unchanged, so a NULL Censor arrives as DBNull and the cast throws InvalidCastException.
        /// </summary>
        public void __DataBinding__control129(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Saves the edit. CommandName "Update" makes FormView1 collect values through
        /// __ExtractValues__control119, run UpdateCommand and raise ItemUpdated. With no
        /// ValidationGroup, the button first validates the default-group validators of this
        /// template, RequiredFieldValidator10 to 12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control130() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdatePack";
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "更新升级包";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            return @__ctrl;
        }
        
        /// <summary>
        /// CommandName "Cancel" leaves edit mode and returns FormView1 to its DefaultMode, Insert.
        /// CausesValidation false lets it work even when required fields are empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control131() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "取消";
            @__ctrl.CssClass = "right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit template as an ol list. The first row holds subject, version and release
        /// date; the next rows hold the description, database-upgrade and program-upgrade boxes;
        /// the last row holds the Censor checkbox with the save and cancel controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control119(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <ol class=\"ol\">\r\n                            <li>升级包标题：" +
                        "\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            __ctrl2 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;版 本 ：\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 &nbsp;发布日期：\r\n                                " +
                        ""));
            System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;
            __ctrl6 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>升级包说明：\r" +
                        "\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControl__control126();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>数据库升级：\r" +
                        "\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>程序 升 级：\r" +
                        "\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>\r\n               " +
                        "                 "));
            System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControl__control129();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button __ctrl11;
            __ctrl11 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl12;
            __ctrl12 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                        </ol>\r\n                    "));
        }
        
        /// <summary>
        /// Reads the seven edited values by control ID. Each key matches a placeholder name in
        /// UpdateCommand, so FormView1 passes the values straight through as new values; Censor is
        /// the checkbox's bool and the rest are text. Any control that cannot be found is left out
        /// of the dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control119(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("SubjectTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("VersionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("ReleaseDateTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("DescriptionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("UpdateDataBaseTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("UpdateProgramTextBox")));
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor2")));
            System.Collections.Specialized.OrderedDictionary __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __bindings["Subject"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null)) {
                __bindings["Version"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                __bindings["ReleaseDate"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null)) {
                __bindings["Description"] = @__ctrl3.Text;
            }
            if ((@__ctrl4 != null)) {
                __bindings["UpdateDataBase"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                __bindings["UpdateProgram"] = @__ctrl5.Text;
            }
            if ((@__ctrl6 != null)) {
                __bindings["Censor"] = @__ctrl6.Checked;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Insert-template subject box. It starts empty, because the form has no current row in
        /// insert mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control133() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SubjectTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control133);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as the edit copy. In insert mode the data item is null, so the guard leaves
        /// the box blank.
        /// </summary>
        public void __DataBinding__control133(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Requires a subject on insert. Group "insert" ties it to InsertPack, so btnRun in the
        /// same template does not trigger it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control134() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator10";
            @__ctrl.ControlToValidate = "SubjectTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包标题";
            @__ctrl.ValidationGroup = "insert";
            return @__ctrl;
        }
        
        /// <summary>
        /// Insert-template version box; its text becomes the new row's Version.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control135() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "VersionTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control135);
            return @__ctrl;
        }
        
        public void __DataBinding__control135(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Version"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Requires a version on insert, in group "insert".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control136() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator11";
            @__ctrl.ControlToValidate = "VersionTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包版本";
            @__ctrl.ValidationGroup = "insert";
            return @__ctrl;
        }
        
        /// <summary>
        /// Insert-template release-date box. A TextBox's ValidationGroup matters only when the box
        /// posts back by itself, which this one does not do without AutoPostBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control137() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReleaseDateTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.ValidationGroup = "insert";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control137);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats the date as in the edit template, but stays blank in insert mode, where there is
        /// no data item.
        /// </summary>
        public void __DataBinding__control137(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ReleaseDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Requires a release date on insert, in group "insert"; it checks only that text is
        /// present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control138() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator12";
            @__ctrl.ControlToValidate = "ReleaseDateTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入发布日期";
            @__ctrl.ValidationGroup = "insert";
            return @__ctrl;
        }
        
        /// <summary>
        /// Insert-template description box, the same size as in the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control139() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DescriptionTextBox";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control139);
            return @__ctrl;
        }
        
        public void __DataBinding__control139(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-template database-upgrade box, 300px high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control140() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateDataBaseTextBox";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control140);
            return @__ctrl;
        }
        
        public void __DataBinding__control140(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateDataBase"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-template program-upgrade box, again without the "border" class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control141() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateProgramTextBox";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control141);
            return @__ctrl;
        }
        
        public void __DataBinding__control141(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateProgram"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-template Censor checkbox, 45 percent wide where the edit copy is 40. It starts
        /// unchecked because binding is skipped when there is no row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control142() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_Censor1";
            @__ctrl.Text = "允许升级";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(45, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control142);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same guarded bool cast as __DataBinding__control129.
        /// </summary>
        public void __DataBinding__control142(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Adds the package. Group "insert" first runs this template's RequiredFieldValidator10 to
        /// 12. FormView1 then collects values through __ExtractValues__control132, runs
        /// InsertCommand and raises ItemInserted, while SqlDataSource1 raises Inserted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control143() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "InsertPack";
            @__ctrl.CommandName = "Insert";
            @__ctrl.Text = "新增升级包";
            @__ctrl.ValidationGroup = "insert";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            return @__ctrl;
        }
        
        /// <summary>
        /// Run button in the insert template, wired to the inherited btnRun_Click.
        /// UseSubmitBehavior false renders it as a plain button that posts through script, so
        /// pressing Enter in a text box does not activate it. It has no ValidationGroup, so the
        /// "insert" validators beside it do not block it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control144() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRun";
            @__ctrl.Text = "运行升级包";
            @__ctrl.UseSubmitBehavior = false;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Click -= new System.EventHandler(this.btnRun_Click);
            @__ctrl.Click += new System.EventHandler(this.btnRun_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link, hidden in the insert template; cancelling from Insert would only return to
        /// Insert, since that is DefaultMode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control145() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "取消";
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the insert template with the same layout as the edit template, plus the add and
        /// run buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control132(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                         <ol class=\"ol\">\r\n                            <li>升级包标题：" +
                        "\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            __ctrl2 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;版 本 ：\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 &nbsp;发布日期：\r\n                                " +
                        ""));
            System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControl__control137();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;
            __ctrl6 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>升级包说明：\r" +
                        "\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControl__control139();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>数据库升级：\r" +
                        "\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>程序 升 级：\r" +
                        "\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>\r\n               " +
                        "                 "));
            System.Web.UI.WebControls.CheckBox __ctrl10;
            __ctrl10 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Button __ctrl11;
            __ctrl11 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp; &nbsp; &nbsp; "));
            System.Web.UI.WebControls.Button __ctrl12;
            __ctrl12 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl13;
            __ctrl13 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                        </ol>\r\n                    "));
        }
        
        /// <summary>
        /// Collects the seven new values for InsertCommand; Censor comes from cbx_Censor1, the
        /// insert copy of the checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control132(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("SubjectTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("VersionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("ReleaseDateTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("DescriptionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("UpdateDataBaseTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("UpdateProgramTextBox")));
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor1")));
            System.Collections.Specialized.OrderedDictionary __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __bindings["Subject"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null)) {
                __bindings["Version"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                __bindings["ReleaseDate"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null)) {
                __bindings["Description"] = @__ctrl3.Text;
            }
            if ((@__ctrl4 != null)) {
                __bindings["UpdateDataBase"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                __bindings["UpdateProgram"] = @__ctrl5.Text;
            }
            if ((@__ctrl6 != null)) {
                __bindings["Censor"] = @__ctrl6.Checked;
            }
            return __bindings;
        }
        
        /// <summary>
        /// Item-template subject box, ReadOnly. It shows the selected package's subject when
        /// FormView1 is in read mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control147() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SubjectTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control147);
            return @__ctrl;
        }
        
        public void __DataBinding__control147(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Default-group validator in read mode. btnRun in this template has no ValidationGroup, so
        /// clicking it runs this check and the other two on the bound boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control148() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator10";
            @__ctrl.ControlToValidate = "SubjectTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包标题";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-mode version box; because it is a ReadOnly TextBox, any posted change to its text
        /// is ignored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control149() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "VersionTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control149);
            return @__ctrl;
        }
        
        public void __DataBinding__control149(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Version"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Version validator for read mode, in the default group; it fails only when the bound row
        /// has an empty Version.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control150() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator11";
            @__ctrl.ControlToValidate = "VersionTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入升级包版本";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-mode release-date box, showing the date in short form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control151() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReleaseDateTextBox";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control151);
            return @__ctrl;
        }
        
        public void __DataBinding__control151(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ReleaseDate", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Release-date validator for read mode, in the default group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control152() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator12";
            @__ctrl.ControlToValidate = "ReleaseDateTextBox";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须输入发布日期";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-mode description box, ReadOnly like the three boxes above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control153() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DescriptionTextBox";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.ReadOnly = true;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control153);
            return @__ctrl;
        }
        
        public void __DataBinding__control153(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Description"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Unlike the four boxes above it, this database-upgrade box is not ReadOnly, so its text
        /// can be changed in read mode; the program-upgrade box below is the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control154() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateDataBaseTextBox";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control154);
            return @__ctrl;
        }
        
        public void __DataBinding__control154(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateDataBase"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control155() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "UpdateProgramTextBox";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control155);
            return @__ctrl;
        }
        
        public void __DataBinding__control155(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("UpdateProgram"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// CommandName "New" switches FormView1 to Insert mode and shows the insert template; no
        /// validation runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control156() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "New";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Text = "新增";
            return @__ctrl;
        }
        
        /// <summary>
        /// Run button in read mode. With EnableViewState false, its Enabled state is not kept
        /// between requests: it comes only from __DataBinding__control157 at each bind, and a
        /// button that is not rebound starts enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control157() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRun";
            @__ctrl.EnableViewState = false;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "运行升级包";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control157);
            @__ctrl.Click -= new System.EventHandler(this.btnRun_Click);
            @__ctrl.Click += new System.EventHandler(this.btnRun_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Enables the button only when the package's Censor flag is true, and a disabled button
        /// cannot be clicked in the browser. A NULL Censor makes the cast throw, as in the other
        /// Censor bindings.
        /// </summary>
        public void __DataBinding__control157(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Button)(sender));
            System.Object Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Enabled = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// CommandName "Edit" switches FormView1 to Edit mode and shows the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control158() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "EditButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Edit";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "编辑";
            return @__ctrl;
        }
        
        /// <summary>
        /// Deletes the shown package. CommandName "Delete" runs DeleteCommand with original_Version
        /// taken from the row's key, after a browser confirm that cancels the postback when
        /// declined; ItemDeleted then goes to FormView1_ItemDeleted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control159() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DeleteButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Delete";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要删除当前升级包吗？\');";
            @__ctrl.Text = "删除";
            @__ctrl.CssClass = "right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-mode template: the same fields as the other templates, followed by the
        /// New, run, Edit and Delete controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control146(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <ol class=\"ol\">\r\n                            <li>升级包标题：" +
                        "\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control147();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            __ctrl2 = this.__BuildControl__control148();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;版 本 ：\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControl__control149();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4;
            __ctrl4 = this.__BuildControl__control150();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                 &nbsp;发布日期：\r\n                                " +
                        ""));
            System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControl__control151();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl6;
            __ctrl6 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>升级包说明：\r" +
                        "\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>数据库升级：\r" +
                        "\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControl__control154();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li>程序 升 级：" +
                        "\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControl__control155();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li cl" +
                        "ass=\"aligncenter\">\r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl10;
            __ctrl10 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                "));
            System.Web.UI.WebControls.Button __ctrl11;
            __ctrl11 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                            \r\n                                &n" +
                        "bsp;"));
            System.Web.UI.WebControls.LinkButton __ctrl12;
            __ctrl12 = this.__BuildControl__control158();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                               \r\n                                "));
            System.Web.UI.WebControls.LinkButton __ctrl13;
            __ctrl13 = this.__BuildControl__control159();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                        </ol>\r\n                    "));
        }
        
        /// <summary>
        /// Extraction for the read-mode template: six text values plus Censor, which is read from
        /// btnRun's Enabled state because btnRun is the only control here bound to Censor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control146(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("SubjectTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("VersionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("ReleaseDateTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("DescriptionTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("UpdateDataBaseTextBox")));
            System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("UpdateProgramTextBox")));
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = ((System.Web.UI.WebControls.Button)(__container.FindControl("btnRun")));
            System.Collections.Specialized.OrderedDictionary __bindings = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                __bindings["Subject"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null)) {
                __bindings["Version"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                __bindings["ReleaseDate"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null)) {
                __bindings["Description"] = @__ctrl3.Text;
            }
            if ((@__ctrl4 != null)) {
                __bindings["UpdateDataBase"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                __bindings["UpdateProgram"] = @__ctrl5.Text;
            }
            if ((@__ctrl6 != null)) {
                __bindings["Censor"] = @__ctrl6.Enabled;
            }
            return __bindings;
        }
        
        /// <summary>
        /// New link in the empty-data template; it issues the same command as the read-mode New
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control161() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "New";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Text = "新增";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the empty-data template: only the New link, shown when FormView1 has no row to
        /// display in read mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control160(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControl__control161();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Builds FormView1, the single-package editor in View2. The edit, insert and item
        /// templates each pair a build method with an extract method for two-way binding; the
        /// empty-data template only builds. DataKeyNames Version supplies original_Version,
        /// DefaultMode Insert makes the insert template the first one shown, and RenderOuterTable
        /// false renders the templates without a wrapping table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FormView __BuildControlFormView1() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control119), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control119));
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control132), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control132));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control146), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control146));
            // CompiledTemplateBuilder takes no extract method, so the empty-data template
            // contributes no values.
            @__ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control160));
            @__ctrl.ID = "FormView1";
            System.Web.UI.WebControls.FormView __ctrl5 = @__ctrl;
            string[] dataKeyNames = new string[1];
            dataKeyNames[0] = "Version";
            __ctrl5.DataKeyNames = dataKeyNames;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            @__ctrl.RenderOuterTable = false;
            // These handlers run after each delete, insert and update; each is removed before it
            // is added, so only one subscription exists.
            @__ctrl.ItemDeleted -= new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
            @__ctrl.ItemDeleted += new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View2: SqlDataSource1, then a header line with the package selector, the
        /// connection-string selector and the database-path label, then FormView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.SqlDataSource __ctrl1;
            __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_menu\">\r\n                    <dt>选择升级包：" +
                        "\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlDropDownList1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;连接串：\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControlddlConnStr();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;数据库路径：\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControldb_Path();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                </dl>\r\n                "));
            System.Web.UI.WebControls.FormView __ctrl5;
            __ctrl5 = this.__BuildControlFormView1();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView1 with View1 at index 0 and View2 at index 1. ActiveViewIndex 0 shows
        /// View1 first; only the active view renders, though the controls of both views are created
        /// on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.ID = "MultiView1";
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.View __ctrl1;
            __ctrl1 = this.__BuildControlView1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlView2();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form that holds Menu1 and MultiView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            // The onsubmit script expects the page to sit in a frame whose parent window defines
            // popup; at the top level, window.frameElement is null. ASP.NET's __doPostBack script
            // calls the form's onsubmit before submitting, so link buttons and auto-postback
            // controls run this script too.
            @__ctrl.ID = "form1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow)");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "form");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Menu __ctrl1;
            __ctrl1 = this.__BuildControlMenu1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.MultiView __ctrl2;
            __ctrl2 = this.__BuildControlMultiView1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree. InitializeCulture runs first so the culture is set before
        /// any control is created; then the doctype literal, the head and the form are added in
        /// document order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(app_sys_upgrade_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag, written as literal text ahead of the head.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR" +
                        "/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml" +
                        "\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Per-instance setup hook. The base runs first, then the string-resource pointer cached by
        /// the constructor is set, the tree is built and the cached file dependencies are attached,
        /// so it relies on the constructor having filled both static fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_sys_upgrade_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(app_sys_upgrade_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number. ASP.NET uses a page's type hash code when checking that posted
        /// view state belongs to this page type, so the value has to stay stable for this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1665128539;
        }
        
        /// <summary>
        /// Hands the request to the base Page pipeline, which runs the full page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
