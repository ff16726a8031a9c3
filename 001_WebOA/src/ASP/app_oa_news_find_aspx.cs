/*
 * Builds the notice search page's whole control tree: a head with stylesheets and scripts, and a
 * form holding a SQL data source, the filter inputs and a paged, sortable grid with its own pager.
 * The filter controls feed the data source through control parameters, so each request reads the
 * date range, category pattern, keyword and status before the grid queries and binds. Binding
 * methods fill each grid row from the current record and build the client script that opens a
 * notice in a tab or shows who has read it. Event handlers referenced here are inherited from
 * WebOA.App.OA.News.Find.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    /// <summary>
    /// Page handler that adds control building to the WebOA.App.OA.News.Find base class.
    /// IRequiresSessionState gives each request read-write session access. The three static fields
    /// below are filled by the first instance in the application domain and are reused by every
    /// later instance, while each request still builds its own controls.
    /// </summary>
    public class app_oa_news_find_aspx : WebOA.App.OA.News.Find, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Becomes true once the first constructor has stored the string resource and the
        /// dependency list. Later constructors test it and skip that one-time work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// The page's string resource, read once in the constructor and handed to every instance in
        /// FrameworkInitialize before the control tree is built.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list for the page's own file, computed once and registered with each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Every instance sets its own virtual path, which is per-instance state. Only the first
        /// instance fills the shared static fields, and the flag is raised last, so it turns true
        /// only after both static values have been stored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_news_find_aspx() {
            string[] dependencies;
            // The path is relative to the application root (the ~ prefix). The dependency list
            // below repeats the same path, so both refer to one file.
            this.AppRelativeVirtualPath = "~/App/OA/News/Find.aspx";
            if ((ASP.app_oa_news_find_aspx.@__initialized == false)) {
                ASP.app_oa_news_find_aspx.@__stringResource = this.ReadStringResource();
                // The list has exactly one entry: the page's own path.
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/News/Find.aspx";
                // GetWrappedFileDependencies converts the plain path array into the form that
                // AddWrappedFileDependencies accepts later in FrameworkInitialize.
                ASP.app_oa_news_find_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set after both assignments above. A constructor that sees it as true
                // finds both static values already present.
                ASP.app_oa_news_find_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the current request's profile. The cast requires the configured profile
        /// to be a DefaultProfile. Any other profile type makes this getter throw
        /// InvalidCastException when it is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the HttpApplication that is serving this request. It is read from the context on
        /// each access and never cached in a field.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Creates the head's title element with no text. Anything shown in the browser's title bar
        /// has to be set on this control after it is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 4 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link to the site stylesheet. The href climbs three folders from the page URL:
        /// for a request to App/OA/News/Find.aspx, ../../../content/weboa.min.css resolves to
        /// content/weboa.min.css at the site root. Moving the page to another depth changes where
        /// this link points.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 5 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            #line default
            #line hidden
            
            #line 5 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            
            #line 5 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            
            #line 5 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            // rel and type go through IAttributeAccessor as plain markup attributes, and the href
            // is assigned last. All three are written on the rendered link element.
            @__ctrl.Href = "../../../content/weboa.min.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second stylesheet link, for the date-time picker, using the same three-level
        /// relative base as the site stylesheet. It comes after the site stylesheet, so its rules
        /// win where both sheets style the same selector with equal specificity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            #line 6 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            #line default
            #line hidden
            
            #line 6 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line default
            #line hidden
            
            #line 6 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line default
            #line hidden
            
            #line 6 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            // Same relative-path rule as the site stylesheet: the link breaks if the page is moved
            // to a different folder depth.
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head from its parts: the title, the two stylesheet links, then one literal
        /// block of script tags. Children are added through IParserAccessor in the order they
        /// render, so the styles precede the scripts. Reordering these calls reorders the rendered
        /// head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 3 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            
            // The constructor argument is the element's tag name, so the control renders as a head
            // element.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            #line default
            #line hidden
            
            #line 3 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            #line default
            #line hidden
            
            #line 3 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            // Each child is built by its own method and then handed to the parser accessor, which
            // makes it a child control of the head.
            @__ctrl1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 3 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 3 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            // Adding the title first puts it at the top of the head.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 5 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            #line default
            #line hidden
            
            #line 5 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            @__ctrl2 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 5 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 6 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            #line default
            #line hidden
            
            #line 6 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            @__ctrl3 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 6 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 10 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            // Script order matters here. The inline snippet creates a global weboa object holding
            // p:0 only when none exists yet, so an object set earlier in the same window survives.
            // jQuery loads before the datetimepicker, tokeninput and jQuery UI files, which extend
            // the jQuery object and need it to exist when they run. weboa.min.js loads last, after
            // every library above it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        if (!window[\"weboa\"]) var weboa={p:" +
                    "0};\r\n    </script>\r\n    <script language=\"javascript\" type=\"text/javascript\" s" +
                    "rc=\"../../../scripts/My97DatePicker/WdatePicker.js\"></script>\r\n    <script langu" +
                    "age=\"javascript\" type=\"text/javascript\" src=\"../../../scripts/jquery-3.3.1.min" +
                    ".js\"></script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=" +
                    "\"../../../scripts/jquery.datetimepicker.js\"></script>\r\n    <script language=\"ja" +
                    "vascript\" type=\"text/javascript\" src=\"../../../scripts/jquery.tokeninput.js\"><" +
                    "/script>\r\n    <script language=\"javascript\" type=\"text/javascript\" src=\"../..\\" +
                    "..\\scripts\\jquery-ui.min.js\"></script>\r\n    <script language=\"javascript\" type" +
                    "=\"text/javascript\" src=\"../../../scripts/json2.js\"></script>\r\n    <script langu" +
                    "age=\"javascript\" type=\"text/javascript\" src=\"../../../scripts/weboa.min.js\"></" +
                    "script>\r\n"));
            #line default
            #line hidden
            // The finished head is returned to the page tree builder, which adds it between the
            // literal html opening tag and the body.
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter parameter Status, read from ddlStatus.SelectedValue on each request. The data
        /// source's FilterExpression is just {0}, so this value becomes the entire row filter
        /// applied to the rows already fetched. Every ddlStatus item therefore has to carry a
        /// complete filter expression over the selected columns, for example one comparing
        /// ViewAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 17 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            
            #line 17 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // ControlParameter finds the control by this ID when the value is evaluated. Renaming
            // ddlStatus requires renaming it here too.
            @__ctrl.ControlID = "ddlStatus";
            
            #line default
            #line hidden
            
            #line 17 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The name must match the {0} position's parameter in FilterParameters. It is the only
            // filter parameter, so it fills {0}.
            @__ctrl.Name = "Status";
            
            #line default
            #line hidden
            
            #line 17 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // SelectedValue is the value of the chosen item, or an empty string when nothing is
            // selected.
            @__ctrl.PropertyName = "SelectedValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the data source's FilterParameters with the single Status parameter, which is the
        /// only input to the row filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1;
            #line 17 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl1 = this.@__BuildControl__control7();
            #line default
            #line hidden
            
            #line 17 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Date1 supplies the start of the range from the Date1 box's Text. An empty box falls back
        /// to the empty default, and the parameter, with ConvertEmptyStringToNull left at true,
        /// turns that into null. DateDiff with a null start returns null, so the &gt;= 0 test then
        /// fails for every row and the grid is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ControlID = "Date1";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // An empty default does not supply a date; it only decides what an empty box becomes,
            // which is null after conversion.
            @__ctrl.DefaultValue = "";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Name = "Date1";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ControlID = "Date2";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Name = "Date2";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ControlID = "ddl_Kind";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Used only when SelectedValue is empty. In that case the pattern becomes 0 followed
            // by the Limit value.
            @__ctrl.DefaultValue = "0";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Name = "Kind";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.PropertyName = "SelectedValue";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Typed as String so a code such as 01 keeps its leading zero. A numeric type would
            // turn it into 1 and change the LIKE pattern.
            @__ctrl.Type = System.TypeCode.String;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Limit is the SelectedValue of the include-subcategories check box list, whose only item
        /// has value %. When checked, category 01 becomes the pattern 01%, which also matches 0101
        /// and 0102. When unchecked, the list yields an empty string, so the pattern is exactly 01.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ControlID = "cbl_Limit";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Keeping an empty string rather than null matters here: in SQL, REPLACE(...) + NULL
            // is null, and LIKE null matches no row. The unchecked box would then empty the grid
            // instead of matching the category exactly.
            @__ctrl.ConvertEmptyStringToNull = false;
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Name = "Limit";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.PropertyName = "SelectedValue";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject carries the keyword into the title branch of the query as '%' + keyword + '%'. A
        /// blank keyword becomes %%, which matches every title. The keyword is used as a pattern,
        /// so a % or _ typed into the box acts as a wildcard rather than a literal character.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control13() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ControlID = "tbx_Keyword";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Empty stays empty instead of null, so a blank keyword still lets the title branch
            // match every row that meets the date and category conditions.
            @__ctrl.ConvertEmptyStringToNull = false;
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Name = "Subject";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// FileName feeds the same keyword to the attachment-name branch. It keeps
        /// ConvertEmptyStringToNull at its default, so a blank keyword reaches the query as null.
        /// '%' + NULL + '%' is then null, and this branch matches no row. The title and publisher
        /// branches still match every row, so the combined result does not change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 19 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            
            #line 19 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ControlID = "tbx_Keyword";
            
            #line default
            #line hidden
            
            #line 19 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Name = "FileName";
            
            #line default
            #line hidden
            
            #line 19 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// AddresserText passes the keyword to the publisher branch, matched against the
        /// AddresserText column. Like Subject, it keeps an empty keyword as an empty string, so a
        /// blank entry matches every publisher.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control15() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ControlID = "tbx_Keyword";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ConvertEmptyStringToNull = false;
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Name = "AddresserText";
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills SelectParameters with the seven values the query uses: Date1, Date2, Kind, Limit,
        /// Subject, FileName and AddresserText. Each name must match an @ placeholder in
        /// SelectCommand. SqlClient binds by name, so the order here does not affect the query.
        /// Dropping one makes the command fail with an undeclared variable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1;
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl1 = this.@__BuildControl__control9();
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2;
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl2 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.ControlParameter @__ctrl3;
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl3 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.ControlParameter @__ctrl4;
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl4 = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.ControlParameter @__ctrl5;
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl5 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 19 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.ControlParameter @__ctrl6;
            #line default
            #line hidden
            
            #line 19 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl6 = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 19 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.ControlParameter @__ctrl7;
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl7 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Delete parameter original_Id. Its name follows the OldValuesParameterFormatString
        /// original_{0} applied to the Id key, so a delete through the data source fills it from
        /// the row's Id key value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            #line 21 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line default
            #line hidden
            
            #line 21 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The prefix matches the format string set on the data source. Without it the key
            // value would not reach the @original_Id placeholder.
            @__ctrl.Name = "original_Id";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills DeleteParameters with the single original_Id parameter used by DeleteCommand.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1;
            #line 21 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl1 = this.@__BuildControl__control17();
            #line default
            #line hidden
            
            #line 21 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the data source behind the grid. It runs one query for all notices that match the
        /// date, category and keyword conditions, then applies the status filter to the fetched
        /// rows in memory. The grid pages and sorts over that in-memory result, so every matching
        /// row is fetched on each bind, not just one page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The field is assigned before any property is set, so it refers to this control from
            // the moment it exists.
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 15 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The WHERE clause ORs three branches, one per keyword target: publisher, title, and
            // attachment names File0Name to File9Name. ISNULL turns a missing name into an empty
            // string so one null does not null the whole concatenation. Because the names are
            // joined without a separator, a.txt followed by b.doc becomes a.txtb.doc, and the
            // keyword txtb matches even though neither name contains it. Every branch repeats the
            // same Subject, date and Kind conditions. The inner join drops notices whose Kind has
            // no WebOA_NewsKind row.
            @__ctrl.SelectCommand = "SELECT WebOA_News.Id, WebOA_News.Subject, WebOA_News.Addresser, WebOA_News.Addres" +
                "serText, WebOA_News.SendTime, WebOA_News.RuleRead, WebOA_News.RuleReadText, WebO" +
                "A_News.ViewTime, WebOA_News.ViewAmount, WebOA_News.Kind,  WebOA_NewsKind.Name " +
                "AS KindName FROM WebOA_News INNER JOIN WebOA_NewsKind ON WebOA_News.Kind = WebO" +
                "A_NewsKind.Code WHERE (WebOA_News.Subject IS NOT NULL AND WebOA_News.Addresse" +
                "rText LIKE \'%\' + @AddresserText + \'%\' AND DateDiff(day,@Date1,WebOA_News.SendTime" +
                ") >= 0 AND DateDiff(day,@Date2,WebOA_News.SendTime) <= 0 AND WebOA_News.Kind LIKE" +
                " REPLACE(@Kind, \'*\', \'\') + @Limit OR WebOA_News.Subject IS NOT NULL AND WebOA_Ne" +
                "ws.Subject LIKE \'%\' + @Subject + \'%\' AND DateDiff(day,@Date1,WebOA_News.SendTime" +
                ") >= 0 AND DateDiff(day,@Date2,WebOA_News.SendTime) <= 0 AND WebOA_News.Kind LIKE" +
                " REPLACE(@Kind, \'*\', \'\') + @Limit) OR WebOA_News.Subject IS NOT NULL AND ISNULL(" +
                "WebOA_News.File0Name,\'\') + ISNULL(WebOA_News.File1Name,\'\') + ISNULL(WebOA_News." +
                "File2Name,\'\') + ISNULL(WebOA_News.File3Name,\'\') + ISNULL(WebOA_News.File4Name,\'" +
                "\') + ISNULL(WebOA_News.File5Name,\'\') + ISNULL(WebOA_News.File6Name,\'\') + ISNULL(" +
                "WebOA_News.File7Name,\'\') + ISNULL(WebOA_News.File8Name,\'\') + ISNULL(WebOA_News.Fi" +
                "le9Name,\'\') LIKE \'%\' + @FileName + \'%\' AND DateDiff(day,@Date1,WebOA_News.SendTi" +
                "me) >= 0 AND DateDiff(day,@Date2,WebOA_News.SendTime) <= 0 AND WebOA_News.Kind LI" +
                "KE REPLACE(@Kind, \'*\', \'\') + @Limit";
            #line default
            #line hidden
            
            #line 21 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Deletes one notice by its Id, taken from original_Id.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_News] WHERE [Id] = @original_Id";
            
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // With this format, old and key values are passed to the delete as original_ plus the
            // field name, so the Id key becomes original_Id.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // False lets the select run even when a parameter is null, such as a null Date1 or
            // FileName. With true, one null value would cancel the whole query and leave the grid
            // empty.
            @__ctrl.CancelSelectOnNullParameter = false;
            
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The filter is the Status parameter's value verbatim. It is applied to the fetched
            // rows, which works in the data source's default DataSet mode; filtering is not
            // supported in DataReader mode.
            @__ctrl.FilterExpression = "{0}";
            
            #line default
            #line hidden
            
            #line 17 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The three parameter collections are filled here, but none is read until a select or
            // delete actually runs. Control values are read at that time, not when the control is
            // built.
            this.@__BuildControl__control6(@__ctrl.FilterParameters);
            
            #line default
            #line hidden
            
            #line 18 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Select parameters read their controls by ID, so the filter controls built later in
            // the form are found even though they do not exist yet at this point.
            this.@__BuildControl__control8(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 21 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Delete parameters get their values from the grid's key when a delete command reaches
            // the data source.
            this.@__BuildControl__control16(@__ctrl.DeleteParameters);
            
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The connection string comes from the ConnWebOA entry among the configured connection
            // strings. It is looked up each time the control is built, so each request builds it
            // again.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Removing the handler before adding it keeps SqlDataSource1_Init attached exactly
            // once. The same remove-then-add pairing is used for every event handler wired in this
            // class.
            @__ctrl.Init -= new System.EventHandler(this.SqlDataSource1_Init);

            #line default
            #line hidden
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // SqlDataSource1_Init runs during the data source's Init event. It runs before
            // parameters are evaluated, which happens no earlier than the page's load stage.
            @__ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field Addresser, rendered into the form so its value round-trips on every
        /// postback. Addresser_Init runs during its Init event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlAddresser() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            #line 13 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            #line default
            #line hidden
            
            #line 13 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.Addresser = @__ctrl;
            
            #line default
            #line hidden
            
            #line 13 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "Addresser";
            
            #line default
            #line hidden
            
            #line 13 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);

            #line default
            #line hidden
            #line 13 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label at the head of the filter bar. No text is set here, so its content comes only from
        /// code that assigns Text at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTotal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 31 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            
            #line 31 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.lblTotal = @__ctrl;
            
            #line default
            #line hidden
            
            #line 31 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // ApplyStyleSheetSkin runs before the ID and other properties are set, so values
            // assigned afterwards override those from a style sheet theme skin. Every control
            // built in this class follows the same order.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 31 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "lblTotal";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-date box, 80 pixels wide. Its Text is what the Date1 select parameter reads, and
        /// Date1_Init runs during its Init event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.Date1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "Date1";
            
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The width is set in pixels and applies to the rendered input as an inline style.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Same remove-then-add wiring, so Date1_Init is attached exactly once.
            @__ctrl.Init -= new System.EventHandler(this.Date1_Init);

            #line default
            #line hidden
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Init += new System.EventHandler(this.Date1_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// End-date box, built like the start box. Its Text is read by the Date2 select parameter,
        /// and Date2_Init runs during its Init event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.Date2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "Date2";
            
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Init -= new System.EventHandler(this.Date2_Init);

            #line default
            #line hidden
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Init += new System.EventHandler(this.Date2_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The all-categories item. REPLACE removes its value *, leaving only the Limit part of the
        /// pattern. With include-subcategories checked the pattern is % and matches every category.
        /// With it unchecked the pattern is empty and matches only a Kind that is itself empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            #line 39 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            
            #line 39 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The value must contain * and nothing else for the REPLACE step to reduce it to an
            // empty prefix.
            @__ctrl.Value = "*";
            
            #line default
            #line hidden
            
            #line 39 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "*全部分类";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the all-categories item into ddl_Kind's Items before any data binding. Because
        /// AppendDataBoundItems is set, it stays first when bound categories are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            #line 39 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl1 = this.@__BuildControl__control19();
            #line default
            #line hidden
            
            #line 39 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Category list for the filter. Bound rows supply Name as the display text and Code as the
        /// value, and that value is what the Kind parameter reads. AutoPostBack posts the form as
        /// soon as the choice changes, and CleanKeyword handles the change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_Kind() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.ddl_Kind = @__ctrl;
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "ddl_Kind";
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // AutoPostBack makes the browser submit on change, so a new category takes effect
            // without pressing search.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Without AppendDataBoundItems, DataBind would clear Items and drop the all-categories
            // item built just below.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 39 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The static item is added before the DataBinding handler is attached, so it already
            // exists when binding appends the categories.
            this.@__BuildControl__control18(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The data source is supplied in a DataBinding handler instead of here, so it is
            // fetched only when the list is actually bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingddl_Kind);
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Same remove-then-add wiring, leaving CleanKeyword attached once to the selection
            // change.
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.CleanKeyword);

            #line default
            #line hidden
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when ddl_Kind is data-bound, before its items are created. It binds whatever
        /// Web.Lib.MyCode returns for WebOA_NewsKind, given the RuleRead argument, the signed-in
        /// user's name and 1. The returned rows must expose Name and Code, or binding fails on
        /// DataTextField or DataValueField.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, System.EventArgs e) {
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
global::System.Web.UI.WebControls.DropDownList @__ctrl;
#line default
#line hidden
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The list sits directly in the form, so its binding container is the page itself,
            // which is why it can be cast to the page type.
            WebOA.App.OA.News.Find Container = ((global::WebOA.App.OA.News.Find)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // User.Identity.Name is an empty string for an unauthenticated request, and MyCode
            // receives it as given.
            @__ctrl.DataSource = Web.Lib.MyCode("WebOA_NewsKind", "", "RuleRead", base.User.Identity.Name, 1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The include-subcategories item, checked from the start. A first request therefore
        /// searches a category together with its subcategories. Its value % is the text appended to
        /// the category code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            #line 44 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            
            #line 44 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Selected true checks the box on the initial render. After a postback, the posted
            // state decides it.
            @__ctrl.Selected = true;
            
            #line default
            #line hidden
            
            #line 44 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Value = "%";
            
            #line default
            #line hidden
            
            #line 44 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "包含子类";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single include-subcategories item to cbl_Limit's Items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            #line 44 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl1 = this.@__BuildControl__control21();
            #line default
            #line hidden
            
            #line 44 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Check box list holding the include-subcategories item, laid out inline. Only
        /// SelectedValue is read, by the Limit parameter: it is the value of the first checked
        /// item, or an empty string when none is checked. There is no AutoPostBack, so a change
        /// takes effect on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlcbl_Limit() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            #line default
            #line hidden
            
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.cbl_Limit = @__ctrl;
            
            #line default
            #line hidden
            
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "cbl_Limit";
            
            #line default
            #line hidden
            
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Horizontal repeat with flow layout renders the item inline instead of inside a
            // table, keeping it on the filter bar's line.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            
            #line default
            #line hidden
            
            #line 44 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control20(@__ctrl.Items);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Status list, with no static items here; ddlStatus_Init runs during its Init event.
        /// AutoPostBack posts on change, and a changed Status value makes the data source refilter
        /// and the grid rebind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.ddlStatus = @__ctrl;
            
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "ddlStatus";
            
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // A posted change alters the filter parameter's value, and that change prompts the
            // grid to fetch again.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Same remove-then-add wiring for ddlStatus_Init.
            @__ctrl.Init -= new System.EventHandler(this.ddlStatus_Init);

            #line default
            #line hidden
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Init += new System.EventHandler(this.ddlStatus_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the keyword box. It names the three fields the keyword is matched against:
        /// title, attachment names and publisher.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.Label13 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "Label13";
            
            #line default
            #line hidden
            
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "信息标题、附件名称、发布者：";
            
            #line default
            #line hidden
            
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ToolTip = "查询条件：信息标题、附件名称、发布者";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Keyword box read by three select parameters: Subject, FileName and AddresserText. One
        /// entry is therefore matched against title, attachment names and publisher at once, and a
        /// row passes if any branch matches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.tbx_Keyword = @__ctrl;
            
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "tbx_Keyword";
            
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ToolTip = "查询条件：信息标题或发布者";
            
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button with no server click handler. Its postback lets the data source read its
        /// control parameters again, and any changed value makes the grid query again. It is also
        /// the form's default button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            #line 48 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            
            #line 48 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.btnSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 48 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 48 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "btnSearch";
            
            #line default
            #line hidden
            
            #line 48 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "搜索";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            #line 64 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            
            #line 64 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Value = "10";
            
            #line default
            #line hidden
            
            #line 64 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "每页10条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            #line 65 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            
            #line 65 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Value = "20";
            
            #line default
            #line hidden
            
            #line 65 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "每页20条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            #line 66 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            
            #line 66 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Value = "50";
            
            #line default
            #line hidden
            
            #line 66 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "每页50条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            #line 67 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            
            #line 67 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Value = "100";
            
            #line default
            #line hidden
            
            #line 67 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "每页100条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page-size choices 10, 20, 50 and 100. When the pager binds, its selection is
        /// set to the grid's PageSize, so that size must be one of these values; at the start it is
        /// 20.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            #line 64 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl1 = this.@__BuildControl__control25();
            #line default
            #line hidden
            
            #line 64 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 65 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            #line default
            #line hidden
            
            #line 65 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl2 = this.@__BuildControl__control26();
            
            #line default
            #line hidden
            
            #line 65 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 66 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            #line default
            #line hidden
            
            #line 66 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl3 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 66 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 67 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            #line default
            #line hidden
            
            #line 67 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl4 = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 67 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Page-size list inside the pager template. A change posts at once and goes to
        /// ddlPageSize_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control23() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // TemplateControl ties the control to this page, so its handler and relative paths
            // resolve against the page even though it is created inside the grid's pager row.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "ddlPageSize";
            
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 64 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control24(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The selection is set in a DataBinding handler because the grid's PageSize is known
            // only when the pager row binds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control23);
            
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);

            #line default
            #line hidden
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the grid's current page size as the selection. A value not among the items makes
        /// DropDownList throw ArgumentOutOfRangeException, so the grid's PageSize must stay at 10,
        /// 20, 50 or 100.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
global::System.Web.UI.WebControls.DropDownList @__ctrl;
#line default
#line hidden
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The pager control's binding container is the GridViewRow of the pager.
            System.Web.UI.WebControls.GridViewRow BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The row's parent is the grid's child table, and that table's parent is the GridView,
            // hence Parent.Parent. A PageSize of 20 becomes the string 20, which selects the
            // 20-per-page item.
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Page-number list with no static items; ddlPageIndex_Init runs during its Init event.
        /// Choosing a page posts back to ddlPageIndex_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control29() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "ddlPageIndex";
            
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Selection is applied at binding time, when the grid's PageIndex for this render is
            // known.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            
            #line default
            #line hidden
            
            #line 70 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Init is wired before SelectedIndexChanged, and Init fires during the control's
            // initialization, earlier than any change event.
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);

            #line default
            #line hidden
            #line 70 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);

            #line default
            #line hidden
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the grid's current PageIndex, which is zero-based: on the third page the value
        /// sought is 2. The item values must therefore be zero-based indexes. As with page size, a
        /// value missing from the items throws.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
global::System.Web.UI.WebControls.DropDownList @__ctrl;
#line default
#line hidden
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.GridViewRow BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The same Parent.Parent path as the page-size list leads from the pager row to the
            // GridView.
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager links use the GridView's built-in Page command. CommandName Page with argument
        /// First, Prev, Next or Last bubbles up to the grid, which changes PageIndex and rebinds on
        /// its own, with no handler here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control30() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "btnFirst";
            
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // CausesValidation false lets paging post back regardless of any validators on the
            // page.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CommandArgument = "First";
            
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The grid recognises only the exact name Page; a different name would reach the
            // grid's RowCommand without paging.
            @__ctrl.CommandName = "Page";
            
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "首页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Prev button: the same Page command with argument Prev, which moves one page back from
        /// the current index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control31() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "btnPrev";
            
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CommandArgument = "Prev";
            
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CommandName = "Page";
            
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "上一页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Next button: the same Page command with argument Next, which moves one page forward from
        /// the current index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control32() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "btnNext";
            
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CommandArgument = "Next";
            
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CommandName = "Page";
            
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "下一页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Last goes to the final page, PageCount minus one: 45 rows at 20 per page make 3 pages,
        /// so the index becomes 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control33() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "btnLast";
            
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CommandArgument = "Last";
            
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CommandName = "Page";
            
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Text = "尾页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bulk mark-as-read link, placed in the pager template next to the paging controls. After
        /// confirmation its postback goes to lbtReadAll_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control34() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "lbtReadAll";
            
            #line default
            #line hidden
            
            #line 83 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
            #line default
            #line hidden
            
            #line 82 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The click script returns the result of confirm: Cancel returns false and stops the
            // postback, and OK returns true and lets it continue.
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量设置选择的信息为已读吗？\');";
            
            #line default
            #line hidden
            
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 84 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The link text is added as a literal child rather than through Text, and it renders
            // between the link's tags.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量设为已读"));
            
            #line default
            #line hidden
            
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Same remove-then-add wiring for the Click handler.
            @__ctrl.Click -= new System.EventHandler(this.lbtReadAll_Click);

            #line default
            #line hidden
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Click += new System.EventHandler(this.lbtReadAll_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pager template's content: the page-size and page-index lists and the four
        /// navigation links inside a dt, then the bulk read link inside a dd. The grid calls this
        /// once for each pager row it creates. IDs repeat across calls, but each copy lives in its
        /// own row's naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 61 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                        "));
            
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 63 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 70 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl2 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 69 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 70 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl3;
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl3 = this.@__BuildControl__control30();
            
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 72 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl4 = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 73 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl5;
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl5 = this.@__BuildControl__control32();
            
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 74 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl6;
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl6 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 75 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 76 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The literal closes the dt and opens the dd, splitting the paging controls from the
            // bulk action.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd >\r\n                        "));
            
            #line default
            #line hidden
            
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl7;
            #line default
            #line hidden
            
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl7 = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            
            #line 80 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 85 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Id cells are centred and 30 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 91 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 91 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Read-only Id column, sortable by Id. Sorting sends Id to the data source, which orders
        /// the fetched rows by that column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control36() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            #line 90 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 90 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataField = "Id";
            
            #line default
            #line hidden
            
            #line 90 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HeaderText = "编号";
            
            #line default
            #line hidden
            
            #line 90 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // InsertVisible false keeps the field out of insert layouts; the Id value is not
            // entered by the user.
            @__ctrl.InsertVisible = false;
            
            #line default
            #line hidden
            
            #line 90 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 90 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SortExpression = "Id";
            
            #line default
            #line hidden
            
            #line 91 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control37(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Title text box for the edit template, 90 percent of the cell width, bound to Subject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control40() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "TextBox1";
            
            #line default
            #line hidden
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the edit box with the row's Subject while a data item is current. Convert.ToString
        /// turns DBNull into an empty string.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e) {
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
global::System.Web.UI.WebControls.TextBox @__ctrl;
#line default
#line hidden
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The text is assigned only when the page reports a current data item.
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
                // Eval reads Subject from the current row by name, and the value is then formatted
                // with the current culture.
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the title edit template: whitespace, the text box, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 93 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            #line default
            #line hidden
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 94 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 95 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Two-way binding for the edit template. When the grid collects new values it finds
        /// TextBox1 in the row and returns its text under Subject. If the box is not found, the
        /// dictionary stays empty and no Subject is sent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control39(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__target;
            @__target = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox1")));
            System.Collections.Specialized.OrderedDictionary @__output;
            @__output = new System.Collections.Specialized.OrderedDictionary();
            // A missing control results in no entry at all, not a null entry.
            if ((@__target != null)) {
                @__output["Subject"] = @__target.Text;
            }
            return @__output;
        }
        
        /// <summary>
        /// Title link shown in each row. Its click runs only client script, as set in its binding
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control42() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            #line default
            #line hidden
            
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "lbt_Subject";
            
            #line default
            #line hidden
            
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the link's client call that opens the notice in a tab of the parent window. The
        /// call returns false, so no postback follows. For Id 42 and the title Budget, the script
        /// is parent.addTab("NewsView42", "阅读：Budget", "OA/News/View.aspx?id=42", "");return false;
        /// and the caption prefix means Read:.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
global::System.Web.UI.WebControls.LinkButton @__ctrl;
#line default
#line hidden
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Double quotes in the title are first replaced by two single quotes.
            // JavaScriptStringEncode then escapes the remaining quotes and control characters, so
            // the title cannot end the quoted script string early. The Id appears in both the tab
            // name and the query string.
            @__ctrl.OnClientClick = System.Convert.ToString(((((("parent.addTab(\"NewsView" + this.Eval("Id")) 
                            + ("\", \"阅读：" + global::System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Subject").ToString().Replace("\"", "\'\'")))) 
                            + ("\", \"OA/News/View.aspx?id=" + this.Eval("Id"))) 
                            + "\", \"\");return false;")), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The link text is assigned only while a data item is current, unlike the click script
            // above, which is built on every bind.
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the title item template around the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 95 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            #line default
            #line hidden
            
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control42();
            
            #line default
            #line hidden
            
            #line 96 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 97 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the link's text as Subject, so extraction in a display row yields the title
        /// exactly as the link shows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control41(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.LinkButton @__target;
            @__target = ((global::System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbt_Subject")));
            System.Collections.Specialized.OrderedDictionary @__output;
            @__output = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__output["Subject"] = @__target.Text;
            }
            return @__output;
        }
        
        /// <summary>
        /// Title column, with the text box as its edit template and the link as its item template.
        /// Sorting uses the Subject column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control38() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            #line 92 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            
            #line 93 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The build and extract methods are paired: the first creates the controls and the
            // second reads Subject back from them.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control39));
            
            #line default
            #line hidden
            
            #line 95 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The item template uses the link's pair, so a display row extracts the link text as
            // Subject.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control41), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control41));
            
            #line default
            #line hidden
            
            #line 92 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HeaderText = "标　　题";
            
            #line default
            #line hidden
            
            #line 92 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SortExpression = "Subject";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Category list for the edit template. It binds Name and Code like the filter list but has
        /// no all-categories item, so only real codes can be chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control45() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "ddl_Kind0";
            
            #line default
            #line hidden
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataTextField = "Name";
            
            #line default
            #line hidden
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataValueField = "Code";
            
            #line default
            #line hidden
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the edit list to Web.Lib.MyCode for WebOA_NewsKind with the RuleManage argument
        /// and 0, then selects the row's Kind.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
global::System.Web.UI.WebControls.DropDownList @__ctrl;
#line default
#line hidden
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The data source is assigned before the selection. DropDownList keeps a selected
            // value set before its items exist and applies it once binding has created them.
            @__ctrl.DataSource = Web.Lib.MyCode("WebOA_NewsKind", "", "RuleManage", base.User.Identity.Name, 0);
            
            #line default
            #line hidden
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // If the row's Kind is not among the returned codes, the bind throws
            // ArgumentOutOfRangeException when the selection is applied.
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            }
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 100 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            #line default
            #line hidden
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control45();
            
            #line default
            #line hidden
            
            #line 101 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 102 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the chosen code under Kind for two-way binding. A missing list leaves the
        /// dictionary empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control44(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.DropDownList @__target;
            @__target = ((global::System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind0")));
            System.Collections.Specialized.OrderedDictionary @__output;
            @__output = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__output["Kind"] = @__target.SelectedValue;
            }
            return @__output;
        }
        
        /// <summary>
        /// Label2 shows the category name in display rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control47() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control47);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the joined category name, KindName, rather than the stored code.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e) {
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
global::System.Web.UI.WebControls.Label @__ctrl;
#line default
#line hidden
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
                @__ctrl.Text = System.Convert.ToString(this.Eval("KindName"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            }
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the category item template: whitespace, the label, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 104 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.Label @__ctrl1;
            #line default
            #line hidden
            
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control47();
            
            #line default
            #line hidden
            
            #line 105 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 106 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the label's text as KindName, which is the name, not the code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control46(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__target;
            @__target = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label2")));
            System.Collections.Specialized.OrderedDictionary @__output;
            @__output = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__output["KindName"] = @__target.Text;
            }
            return @__output;
        }
        
        /// <summary>
        /// Category column: the code list when editing, the name label when displaying.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control43() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            #line 99 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            
            #line 100 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control44));
            
            #line default
            #line hidden
            
            #line 104 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control46), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control46));
            
            #line default
            #line hidden
            
            #line 99 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HeaderText = "类别";
            
            #line default
            #line hidden
            
            #line 99 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Sorting by KindName works because sorting runs over the fetched rows, where KindName
            // is a column produced by the join's alias.
            @__ctrl.SortExpression = "KindName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Publisher cells are 50 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control49(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 110 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Read-only publisher column showing AddresserText, the same column the keyword's
        /// publisher branch searches.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control48() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            #line 108 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 108 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataField = "AddresserText";
            
            #line default
            #line hidden
            
            #line 108 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HeaderText = "发布者";
            
            #line default
            #line hidden
            
            #line 108 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SortExpression = "AddresserText";
            
            #line default
            #line hidden
            
            #line 108 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 110 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control49(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Send-time cells are 120 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control51(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 112 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Read-only send-time column. With no DataFormatString, the value is shown in its default
        /// string form for the current culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control50() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            #line 111 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 111 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataField = "SendTime";
            
            #line default
            #line hidden
            
            #line 111 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HeaderText = "发布时间";
            
            #line default
            #line hidden
            
            #line 111 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SortExpression = "SendTime";
            
            #line default
            #line hidden
            
            #line 111 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 112 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control51(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// View-count label for the edit template, in blue. It shares its ID with the item
        /// template's label, which works because a row instantiates only one of the two templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control54() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "lblViewAmount";
            
            #line default
            #line hidden
            
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
            #line default
            #line hidden
            
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows ViewAmount as text and sets onmouseover to the reader tip that __FormatViewerTip
        /// builds from RuleReadText. When RuleReadText is null, the tip attribute is empty.
        /// </summary>
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
global::System.Web.UI.WebControls.Label @__ctrl;
#line default
#line hidden
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            }
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", this.@__FormatViewerTip(this.Eval("RuleReadText")));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control53(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 114 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.Label @__ctrl1;
            #line default
            #line hidden
            
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control54();
            
            #line default
            #line hidden
            
            #line 115 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 116 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control53(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__target;
            @__target = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary @__output;
            @__output = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__output["ViewAmount"] = @__target.Text;
            }
            return @__output;
        }
        
        /// <summary>
        /// View-count label for the item template, built like the edit label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control56() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "lblViewAmount";
            
            #line default
            #line hidden
            
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
            #line default
            #line hidden
            
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as the edit label: the view count as text and the reader list as a hover
        /// tip.
        /// </summary>
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
global::System.Web.UI.WebControls.Label @__ctrl;
#line default
#line hidden
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            if ((this.Page.GetDataItem() != null)) {
                
                #line default
                #line hidden
                #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            }
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", this.@__FormatViewerTip(this.Eval("RuleReadText")));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Turns a RuleReadText value into an onmouseover script. For readers listed as A,B the
        /// result is parent.tip(window.frameElement.contentWindow, this, "浏览者：A,B"), where the
        /// prefix means Viewers:. The call passes this frame's window and the label element to the
        /// parent's tip function.
        /// </summary>
        private string @__FormatViewerTip(object value) {
            // Null and DBNull both yield an empty string, so a notice with no reader list gets an
            // empty attribute and no tip.
            if (value == null || value == System.DBNull.Value) {
                return string.Empty;
            }
            // For a string value, Convert.ToString returns it unchanged; the culture matters only
            // for other value types.
            string text = System.Convert.ToString(value, global::System.Globalization.CultureInfo.CurrentCulture);
            // JavaScriptStringEncode escapes quotes and backslashes, so a reader name containing a
            // double quote cannot close the script string.
            return string.Format(global::System.Globalization.CultureInfo.CurrentCulture, "parent.tip(window.frameElement.contentWindow, this, \"浏览者：{0}\")", global::System.Web.HttpUtility.JavaScriptStringEncode(text));
        }
        
        /// <summary>
        /// Builds the view-count item template: whitespace, the label, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control55(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 124 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.Label @__ctrl1;
            #line default
            #line hidden
            
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control56();
            
            #line default
            #line hidden
            
            #line 125 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 126 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns the label text as ViewAmount. It mirrors the edit template's extractor because
        /// both use the ID lblViewAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control55(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__target;
            @__target = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary @__output;
            @__output = new System.Collections.Specialized.OrderedDictionary();
            if ((@__target != null)) {
                @__output["ViewAmount"] = @__target.Text;
            }
            return @__output;
        }
        
        /// <summary>
        /// View-count cells are centred and 30 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 129 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 129 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// View-count column, sortable by ViewAmount. Both templates show the same blue label with
        /// its reader tip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control52() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            #line 122 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            
            #line 123 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control53), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control53));
            
            #line default
            #line hidden
            
            #line 124 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control55), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control55));
            
            #line default
            #line hidden
            
            #line 122 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HeaderText = "浏览";
            
            #line default
            #line hidden
            
            #line 120 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SortExpression = "ViewAmount";
            
            #line default
            #line hidden
            
            #line 129 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control57(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Last-view-time cells are 120 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 131 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Last-view-time column, read-only and hidden. A hidden field stays in Columns, keeping
        /// its index, but renders no cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control58() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            #line 130 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 130 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataField = "ViewTime";
            
            #line default
            #line hidden
            
            #line 130 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HeaderText = "最后浏览时间";
            
            #line default
            #line hidden
            
            #line 130 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.SortExpression = "ViewTime";
            
            #line default
            #line hidden
            
            #line 130 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 130 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Visible false hides both the header and the cells. Code can set it to true later to
            // show the column.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 131 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control59(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Selection check box for a row in edit mode, with the same ID cbxCheck as the item
        /// template's box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control62() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 135 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden
            
            #line 135 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 135 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 135 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "cbxCheck";
            
            #line default
            #line hidden
            
            #line 135 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ToolTip = "选择";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the selection edit template around the check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control61(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 134 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 135 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            #line default
            #line hidden
            
            #line 135 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control62();
            
            #line default
            #line hidden
            
            #line 135 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 136 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Select-all box in the column header. Its onclick calls the client function CheckAll with
        /// the box itself, and without AutoPostBack it causes no server postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control64() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 138 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden
            
            #line 138 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 138 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 138 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "cbxCheckAll";
            
            #line default
            #line hidden
            
            #line 138 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            
            #line default
            #line hidden
            
            #line 138 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ToolTip = "全选/全不选";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 137 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 138 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            #line default
            #line hidden
            
            #line 138 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control64();
            
            #line default
            #line hidden
            
            #line 138 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 139 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Selection check box in each display row. It is not data-bound: its checked state comes
        /// back with the postback, and code reading the selection has to look up cbxCheck in each
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control66() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 141 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line default
            #line hidden
            
            #line 141 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 141 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 141 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "cbxCheck";
            
            #line default
            #line hidden
            
            #line 141 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ToolTip = "选择";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control65(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 140 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 141 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl1;
            #line default
            #line hidden
            
            #line 141 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl1 = this.@__BuildControl__control66();
            
            #line default
            #line hidden
            
            #line 141 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 142 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The selection header is not bold, which overrides the bold set on the grid's header
        /// style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control67(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 147 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Selection cells are centred and 20 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control68(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 147 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 147 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Selection column. Its templates have no extract method, so the grid collects no values
        /// from the check boxes. HeaderTemplate replaces the header text with the select-all box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control60() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            #line 132 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            #line default
            #line hidden
            
            #line 133 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // A null extractor means the grid collects no values from the edit template's check
            // box.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control61), null);
            
            #line default
            #line hidden
            
            #line 134 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // A plain template, not a bindable one: the header takes part in no two-way binding.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control63));
            
            #line default
            #line hidden
            
            #line 137 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control65), null);
            
            #line default
            #line hidden
            
            #line 132 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.HeaderText = "选择";
            
            #line default
            #line hidden
            
            #line 147 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control67(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 147 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control68(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: Id, title, category, publisher, send time, views,
        /// hidden last-view time, selection. Code that addresses cells by index depends on this
        /// order; for example, the selection column is index 7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__ctrl1;
            #line 90 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl1 = this.@__BuildControl__control36();
            #line default
            #line hidden
            
            #line 90 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 92 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl2;
            #line default
            #line hidden
            
            #line 92 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl2 = this.@__BuildControl__control38();
            
            #line default
            #line hidden
            
            #line 92 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 99 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl3;
            #line default
            #line hidden
            
            #line 99 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl3 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            
            #line 99 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 108 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl4;
            #line default
            #line hidden
            
            #line 108 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl4 = this.@__BuildControl__control48();
            
            #line default
            #line hidden
            
            #line 108 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 111 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl5;
            #line default
            #line hidden
            
            #line 111 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl5 = this.@__BuildControl__control50();
            
            #line default
            #line hidden
            
            #line 111 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 122 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl6;
            #line default
            #line hidden
            
            #line 122 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl6 = this.@__BuildControl__control52();
            
            #line default
            #line hidden
            
            #line 122 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 130 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.BoundField @__ctrl7;
            #line default
            #line hidden
            
            #line 130 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl7 = this.@__BuildControl__control58();
            
            #line default
            #line hidden
            
            #line 130 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 132 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl8;
            #line default
            #line hidden
            
            #line 132 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl8 = this.@__BuildControl__control60();
            
            #line default
            #line hidden
            
            #line 132 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Add(@__ctrl8);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Header rows are bold with the grid_head class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control69(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 157 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 157 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "grid_head";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Alternating rows get grid_even, and the remaining rows get the RowStyle class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control70(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 158 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "grid_even";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The edit row gets the grid_foot class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control71(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 159 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "grid_foot";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The empty-data row gets grid_foot as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control72(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 160 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "grid_foot";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The footer also gets grid_foot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control73(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 161 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "grid_foot";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the header style again with the same values. Whichever call runs last wins, and
        /// both give bold text with grid_head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control74(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 163 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 163 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "grid_head";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Ordinary data rows get grid_body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control75(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 164 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "grid_body";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The selected row gets grid_foot, the same class as the footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control76(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            #line 165 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "grid_foot";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// The results grid, bound to SqlDataSource1 by DataSourceID, so it selects, sorts and
        /// pages through that control without explicit DataBind calls. GridView1_DataBound runs
        /// after each bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.GridView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 62 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The custom pager template replaces the numbered pager. The grid shows a pager row
            // only when there is more than one page.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "GridView1";
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // With automatic columns off, only the columns added below appear, in their stated
            // order.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 87 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Each row's DataKeys hold Id, Addresser and Subject. They are kept in control state,
            // so they are available on postback without querying again, and Id is the key that
            // feeds a delete.
            @__ctrl.DataKeyNames = new string[] {
                    "Id",
                    "Addresser",
                    "Subject"};
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The ID must match the data source control's ID exactly, or the grid cannot find its
            // data source.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Starts at 20 rows per page, one of the values the page-size list offers. The list
            // must contain the current size when the pager binds.
            @__ctrl.PageSize = 20;
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Clicking a sortable header sends that column's SortExpression to the data source,
            // which orders the fetched rows; a second click reverses the direction.
            @__ctrl.AllowSorting = true;
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.CssClass = "table";
            
            #line default
            #line hidden
            
            #line 90 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control35(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 157 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Header style is applied here and again a few steps below with identical values.
            this.@__BuildControl__control69(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 163 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Second header style assignment; it leaves the same bold and grid_head values in
            // place.
            this.@__BuildControl__control74(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 158 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control70(@__ctrl.AlternatingRowStyle);
            
            #line default
            #line hidden
            
            #line 159 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control71(@__ctrl.EditRowStyle);
            
            #line default
            #line hidden
            
            #line 160 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control72(@__ctrl.EmptyDataRowStyle);
            
            #line default
            #line hidden
            
            #line 161 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control73(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 164 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control75(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 165 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.@__BuildControl__control76(@__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Same remove-then-add wiring for GridView1_DataBound, which runs after every bind of
            // the grid.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);

            #line default
            #line hidden
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form that holds every interactive control. It renders the data source, the
        /// hidden Addresser field, the filter bar and the grid, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            #line default
            #line hidden
            
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Pressing Enter in any text box of the form submits as if btnSearch were clicked.
            @__ctrl.DefaultButton = "btnSearch";
            
            #line default
            #line hidden
            
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            
            #line default
            #line hidden
            
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The onsubmit attribute calls parent.popup with this frame's window and then returns
            // true, so the form still submits. The page therefore runs inside a frame whose parent
            // window supplies popup, as well as tip and addTab.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl1;
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The data source is built before the filter controls and the grid. Its control
            // parameters look their controls up by ID when values are read, so build order does
            // not affect them.
            @__ctrl1 = this.@__BuildControlSqlDataSource1();
            
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 14 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 13 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            #line default
            #line hidden
            
            #line 13 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The hidden field is created right after the data source and renders before the
            // filter bar.
            @__ctrl2 = this.@__BuildControlAddresser();
            
            #line default
            #line hidden
            
            #line 13 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 30 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // Opens the filter bar's definition list. The dt holds the total label and the dd
            // holds the filter inputs.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>\r\n                "));
            
            #line default
            #line hidden
            
            #line 31 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.Label @__ctrl3;
            #line default
            #line hidden
            
            #line 31 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl3 = this.@__BuildControllblTotal();
            
            #line default
            #line hidden
            
            #line 31 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 32 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // 从 and 到 are the from and to labels placed around the two date boxes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                从"));
            
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl4;
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl4 = this.@__BuildControlDate1();
            
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 35 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                到"));
            
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl5;
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl5 = this.@__BuildControlDate2();
            
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 36 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl6;
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl6 = this.@__BuildControlddl_Kind();
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 37 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.CheckBoxList @__ctrl7;
            #line default
            #line hidden
            
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl7 = this.@__BuildControlcbl_Limit();
            
            #line default
            #line hidden
            
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 43 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl8 = this.@__BuildControlddlStatus();
            
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 45 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("   \r\n                "));
            
            #line default
            #line hidden
            
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.Label @__ctrl9;
            #line default
            #line hidden
            
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl9 = this.@__BuildControlLabel13();
            
            #line default
            #line hidden
            
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 46 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl10;
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl10 = this.@__BuildControltbx_Keyword();
            
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 47 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
            #line hidden
            
            #line 48 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.Button @__ctrl11;
            #line default
            #line hidden
            
            #line 48 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl11 = this.@__BuildControlbtnSearch();
            
            #line default
            #line hidden
            
            #line 48 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 48 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.WebControls.GridView @__ctrl12;
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            // The grid is built last inside the form, after every control its data source reads.
            @__ctrl12 = this.@__BuildControlGridView1();
            
            #line default
            #line hidden
            
            #line 86 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 166 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page in render order: literal doctype and html text, the head, the body
        /// opening, the form, then the closing tags. Every child is added through IParserAccessor,
        /// so the order of these calls is the order of the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.app_oa_news_find_aspx @__ctrl) {
            // InitializeCulture runs before any control is created, so culture settings made there
            // apply to every conversion during building and binding.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            
            #line default
            #line hidden
            
            #line 3 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            #line default
            #line hidden
            
            #line 3 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            @__ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 3 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 10 "X:\TORTENIA\OA_WEB\Web\App\Main.Master"
            // The body opens after the head and before the form, matching the document structure.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            
            #line default
            #line hidden
            
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            #line default
            #line hidden
            
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__ctrl2 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 12 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 169 "X:\TORTENIA\OA_WEB\Web\App\OA\News\Find.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs for each request before the page lifecycle: base setup, the shared string resource,
        /// the control tree, the file dependencies, then request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Hands the string resource read once in the constructor to this instance. It is set
            // before the tree is built.
            this.SetStringResourcePointer(ASP.app_oa_news_find_aspx.@__stringResource, 0);
            // The page passes itself as the root, so every top-level child is added directly to
            // the page's Controls.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.app_oa_news_find_aspx.@__fileDependencies);
            // ValidateInput makes later reads of form, query string and cookie values throw
            // HttpRequestValidationException when they contain markup-like input. A keyword such
            // as <b> then fails the postback instead of reaching the query.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns one fixed number for this page type, the same on every call and for every
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 572306267;
        }
        
        /// <summary>
        /// Entry point as an HTTP handler. It runs the standard page lifecycle by delegating to the
        /// base Page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
