/*
 * Builds the server control tree of the news-category admin page and binds it to the
 * WebOA_NewsKind table through one SqlDataSource. The data source selects the row whose Code
 * equals the tree's selected value. The FormView shows that row in its edit template, switches to
 * its insert template to add a child category, and falls back to its empty-data template, a
 * separate add form, when no row comes back. Update, insert and delete commands are keyed by Code,
 * and the FormView's item events are wired to page handlers around each command. Static fields
 * cache the page's string resource and file dependencies across all instances.
 */
namespace ASP {
    
    
    /// <summary>
    /// Page class built on the Kind code-behind. IRequiresSessionState gives its requests
    /// read-write session access, and IHttpHandler lets ASP.NET call it directly through
    /// ProcessRequest. The control fields it assigns (SqlDataSource1, TreeView1, FormView1, form1)
    /// are inherited rather than declared here, so the code-behind can use them once the tree is
    /// built.
    /// </summary>
    public class app_oa_news_admin_kind_aspx : WebOA.App.OA.News.Admin.Kind, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first instance has loaded the shared string resource and
        /// dependency list. Later constructors see true and skip that work. Being static, it is
        /// shared by every request in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared handle to the page's string resource. FrameworkInitialize registers it on each
        /// instance before the tree is built, because CreateResourceBasedLiteralControl cuts static
        /// HTML out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list naming Kind.aspx itself. FrameworkInitialize adds it to every
        /// instance, so a change to that markup file invalidates the compiled page.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Every instance sets its app-relative path to Kind.aspx, so ~ paths and relative links
        /// resolve from that page's folder. The static resource and dependency list are filled here
        /// in the constructor. That makes them ready before FrameworkInitialize, which the page
        /// lifecycle reaches later through ProcessRequest, registers them on the instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_news_admin_kind_aspx() {
            this.AppRelativeVirtualPath = "~/App/OA/News/Admin/Kind.aspx";
            // Only the first constructor to see false reads the resource and builds the dependency
            // list. Later instances reuse what is already stored in the static fields.
            if ((global::ASP.app_oa_news_admin_kind_aspx.@__initialized == false)) {
                // ReadStringResource loads the block of static HTML that the templates later cut
                // into slices by offset and length. The first slice of the edit template, for
                // example, starts at offset 0 and is 450 characters long.
                global::ASP.app_oa_news_admin_kind_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/News/Admin/Kind.aspx";
                // The dependency array holds one entry, the page's own markup file.
                // GetWrappedFileDependencies turns it into the form that
                // AddWrappedFileDependencies accepts later.
                global::ASP.app_oa_news_admin_kind_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static fields are assigned. A constructor that
                // sees true therefore always finds both values in place.
                global::ASP.app_oa_news_admin_kind_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile. The cast throws if the configured profile
        /// object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // The cast runs on each read of the property, so a profile of another type causes no
            // error until code actually uses Profile.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication instance that is serving the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            // Reads through the current context on each call, so the value always belongs to the
            // request this page instance is serving.
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Creates the head's title element as a server control with no text of its own. Because it
        /// sits inside a server-side head, this is the element that Page.Title fills when code sets
        /// that property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. The Href climbs four folders from ~/App/OA/News/Admin/: the
        /// first ../ reaches News, the second OA, the third App, and the fourth the application
        /// root. The file loaded is therefore content/weboa.min.css at the root. If the page moves
        /// to another folder depth, the number of ../ steps has to change with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head and adds its children in render order, title first and
        /// stylesheet second. A server-side head is also where ASP.NET adds theme stylesheet links
        /// when a theme is configured, which matters because many controls here call
        /// ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control6() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the delete collection with its single parameter. The FormView takes the value from
        /// its stored data key, so a delete needs no template control to carry the code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__parameter1);
        }
        
        /// <summary>
        /// Typed as String, so the order box's text, for example "999", is sent as text. Any
        /// conversion to the column's own type happens in the database.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control8() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// No Type is set, so the value from the update values, the total box's text such as "99",
        /// is passed on without conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control9() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Total";
            return @__ctrl;
        }
        
        /// <summary>
        /// Matched by name to the Priority entry in the update values. With no Type set, whatever
        /// value sits under that key reaches the command unconverted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Priority";
            return @__ctrl;
        }
        
        /// <summary>
        /// The edit extractor stores the check box state under Censor as a Boolean. With no Type
        /// set here, that true or false reaches the UPDATE unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control11() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Name typed as String. The extractor takes the box text as typed and nothing here trims
        /// it, so leading and trailing spaces are stored as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Name";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Comment typed as String. Like every other parameter, it is filled from the update values
        /// by matching its name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // RuleRead carries the hidden field's value, and RuleReadText carries the visible text
            // box's text. RuleWrite and RuleManage follow the same pairing, so each permission is
            // stored in two columns: one value and one display text.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleRead";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control15() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Display text for the read permission. It is taken from the read text box that sits
            // beside the hidden field.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleReadText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Stored value for the publish permission. It comes from the publish hidden field.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWrite";
            return @__ctrl;
        }
        
        /// <summary>
        /// Display text for the publish permission. It pairs with RuleWrite the same way
        /// RuleReadText pairs with RuleRead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWriteText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            // Stored value for the manage permission. It comes from the manage hidden field.
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Display text for the manage permission, taken from the manage text box that sits beside
        /// its hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManageText";
            return @__ctrl;
        }
        
        /// <summary>
        /// Key parameter for the UPDATE WHERE clause. Its value is the Code the FormView kept as
        /// its data key when the row was loaded, not a control value, so the update reaches the row
        /// that was shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds thirteen update parameters: twelve for the SET list and original_Code for the WHERE
        /// clause. SqlClient matches them to the command by @ name, so a different order gives the
        /// same result. Removing one whose @ name is still in the command makes the command fail on
        /// an undeclared variable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.Parameter @__parameter3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.Parameter @__parameter4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__parameter4);
            System.Web.UI.WebControls.Parameter @__parameter5 = this.@__BuildControl__control12();
            @__ctrl.Add(@__parameter5);
            System.Web.UI.WebControls.Parameter @__parameter6 = this.@__BuildControl__control13();
            @__ctrl.Add(@__parameter6);
            System.Web.UI.WebControls.Parameter @__parameter7 = this.@__BuildControl__control14();
            @__ctrl.Add(@__parameter7);
            System.Web.UI.WebControls.Parameter @__parameter8 = this.@__BuildControl__control15();
            @__ctrl.Add(@__parameter8);
            System.Web.UI.WebControls.Parameter @__parameter9 = this.@__BuildControl__control16();
            @__ctrl.Add(@__parameter9);
            System.Web.UI.WebControls.Parameter @__parameter10 = this.@__BuildControl__control17();
            @__ctrl.Add(@__parameter10);
            System.Web.UI.WebControls.Parameter @__parameter11 = this.@__BuildControl__control18();
            @__ctrl.Add(@__parameter11);
            System.Web.UI.WebControls.Parameter @__parameter12 = this.@__BuildControl__control19();
            @__ctrl.Add(@__parameter12);
            System.Web.UI.WebControls.Parameter @__parameter13 = this.@__BuildControl__control20();
            @__ctrl.Add(@__parameter13);
        }
        
        /// <summary>
        /// ParentId is converted to Int32 before the insert runs. An empty value becomes null by
        /// the parameter's default, and a non-numeric value fails conversion. The insert template's
        /// extractor supplies neither ParentId nor Code. The ItemInserting event wired to the
        /// FormView below is the point where insert values can still be set before the command
        /// runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ParentId";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Code typed as String. Because the delete matches by prefix, the code given to a new row
        /// decides which later deletes of shorter codes also remove it. For example, a row coded
        /// ABX goes whenever AB is deleted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Code";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Insert-side OrderNo, typed String like its update counterpart, so the order box text
        /// goes to the database as text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Total";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Priority";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Name";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// The insert parameters for the three permissions mirror the update ones. Each Rule value
        /// comes from a hidden field and each RuleText from the text box beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleRead";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleReadText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWrite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWriteText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control34() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManageText";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds fourteen insert parameters, one per column in the INSERT list and in the same
        /// order. ParentId and Code come first, followed by the twelve fields the update also
        /// writes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.Parameter @__parameter3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.Parameter @__parameter4 = this.@__BuildControl__control25();
            @__ctrl.Add(@__parameter4);
            System.Web.UI.WebControls.Parameter @__parameter5 = this.@__BuildControl__control26();
            @__ctrl.Add(@__parameter5);
            System.Web.UI.WebControls.Parameter @__parameter6 = this.@__BuildControl__control27();
            @__ctrl.Add(@__parameter6);
            System.Web.UI.WebControls.Parameter @__parameter7 = this.@__BuildControl__control28();
            @__ctrl.Add(@__parameter7);
            System.Web.UI.WebControls.Parameter @__parameter8 = this.@__BuildControl__control29();
            @__ctrl.Add(@__parameter8);
            System.Web.UI.WebControls.Parameter @__parameter9 = this.@__BuildControl__control30();
            @__ctrl.Add(@__parameter9);
            System.Web.UI.WebControls.Parameter @__parameter10 = this.@__BuildControl__control31();
            @__ctrl.Add(@__parameter10);
            System.Web.UI.WebControls.Parameter @__parameter11 = this.@__BuildControl__control32();
            @__ctrl.Add(@__parameter11);
            System.Web.UI.WebControls.Parameter @__parameter12 = this.@__BuildControl__control33();
            @__ctrl.Add(@__parameter12);
            System.Web.UI.WebControls.Parameter @__parameter13 = this.@__BuildControl__control34();
            @__ctrl.Add(@__parameter13);
            System.Web.UI.WebControls.Parameter @__parameter14 = this.@__BuildControl__control35();
            @__ctrl.Add(@__parameter14);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control37() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "TreeView1";
            @__ctrl.Name = "Code";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.ControlParameter @__parameter1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__parameter1);
        }
        
        /// <summary>
        /// Builds the single data source behind all four FormView commands. The page field is set
        /// to this instance before any property is set, so code reading SqlDataSource1 sees the
        /// same object that sits in the control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Deletes by prefix. With original_Code "AB" the pattern becomes "AB%", which matches
            // "AB", "ABC" and "ABD". That is how a category's subcategories are removed together
            // with it. Removing exactly one subtree depends on child codes starting with their
            // parent's code.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_NewsKind] WHERE [Code] LIKE @original_Code + \'%\'";
            // Inserts one row whose fourteen columns match the fourteen @ parameters one-to-one,
            // in the same order. Id is not listed, so its value is left to the database.
            @__ctrl.InsertCommand = "INSERT INTO [WebOA_NewsKind] ([ParentId], [Code], [OrderNo], [Total], [Priority" +
                "],[Censor], [Name], [Comment],[RuleRead],[RuleReadText],[RuleWrite],[RuleWriteT" +
                "ext],[RuleManage],[RuleManageText]) VALUES (@ParentId, @Code, @OrderNo, @Total, @" +
                "Priority, @Censor, @Name, @Comment,@RuleRead,@RuleReadText,@RuleWrite,@RuleWrite" +
                "Text,@RuleManage,@RuleManageText)";
            // Maps the FormView's old values to parameters named original_ plus the field name.
            // That is why the DELETE and UPDATE WHERE clauses use @original_Code. If the format
            // string is renamed without also renaming those parameters, the key parameter is left
            // empty.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Returns only rows whose Code matches exactly. The FormView displays the first row it
            // receives, so with a unique Code this is at most one category.
            @__ctrl.SelectCommand = "SELECT [Id], [ParentId], [Code], [OrderNo], [Total], [Priority],[Censor], [Name]" +
                ",[Comment],[RuleRead],[RuleReadText],[RuleWrite],[RuleWriteText],[RuleManage],[R" +
                "uleManageText] FROM [WebOA_NewsKind] WHERE Code = @Code ORDER BY [Code]";
            // Rewrites every editable column but never ParentId or Code. Editing therefore cannot
            // move a category to another parent or change its key. The WHERE clause uses the key
            // as it was loaded.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_NewsKind] SET [OrderNo] = @OrderNo,[Total] = @Total,[Priority]=@" +
                "Priority,[Censor] = @Censor,[Name] = @Name,[Comment] = @Comment,[RuleRead] = @Ru" +
                "leRead,[RuleReadText] = @RuleReadText,[RuleWrite] = @RuleWrite,[RuleWriteText] =" +
                " @RuleWriteText,[RuleManage] = @RuleManage,[RuleManageText] = @RuleManageText W" +
                "HERE [Code] = @original_Code";
            // Attaches each parameter set built above to its matching command. Nothing runs here;
            // each command executes only when the FormView or a select asks for it.
            this.@__BuildControl__control5(@__ctrl.DeleteParameters);
            this.@__BuildControl__control7(@__ctrl.UpdateParameters);
            this.@__BuildControl__control21(@__ctrl.InsertParameters);
            this.@__BuildControl__control36(@__ctrl.SelectParameters);
            // Reads the connection string named ConnWebOA from configuration. All four commands
            // use it.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            // A light gray background, RGB 224,224,224, marks the selected node.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            // Ordinary nodes use 12-pixel black text with 10 pixels of horizontal padding.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the category tree. This builder sets only the tree's ID and appearance. The node
        /// values that drive the select through SelectedValue are not assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TreeView @__BuildControlTreeView1() {
            System.Web.UI.WebControls.TreeView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TreeView();
            this.TreeView1 = @__ctrl;
            // The skin is applied before the ID and the explicit properties. Every value set after
            // this line therefore overrides the style sheet theme, and the theme fills in only
            // what the code leaves unset.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TreeView1";
            // Font names are set through the tree's existing FontInfo as a one-element list, so
            // the tree's text asks for Arial alone.
            System.Web.UI.WebControls.FontInfo @__fonttemp = @__ctrl.Font;
            string[] fontTempStrings = new string[1];
            fontTempStrings[0] = "Arial";
            @__fonttemp.Names = fontTempStrings;
            // ShowLines draws connector lines between parent and child nodes.
            @__ctrl.ShowLines = true;
            // Both node styles are filled in place on the tree's own style objects rather than
            // replaced.
            this.@__BuildControl__control38(@__ctrl.SelectedNodeStyle);
            this.@__BuildControl__control39(@__ctrl.NodeStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Name box of the edit template. Every control in the edit template has an ID ending in 2,
        /// the insert template uses 1, and the empty-data template uses no suffix. This keeps each
        /// picker script aimed at the fields of its own template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control41() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // TemplateControl ties the box to this page even though it lives inside a template, so
            // its event handlers and any ~ paths resolve against the page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            // This DataBinding handler refills the box from the row each time the FormView binds
            // the edit template.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            // Removing the handler before adding it leaves exactly one NameTextBox_Init
            // subscription on the box.
            @__ctrl.Init -= new System.EventHandler(this.NameTextBox_Init);
            @__ctrl.Init += new System.EventHandler(this.NameTextBox_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the FormView binds the edit template. It copies the row's Name into the box
        /// only when a data item exists; otherwise the box keeps its current text. The cast assumes
        /// the FormView is the binding container.
        /// </summary>
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Convert.ToString turns a DBNull name into an empty string, so the box shows
                // blank rather than failing.
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Validator for the edit name box. It finds tbxName2 inside the same template and fails
        /// when the trimmed text is empty, so a name of three spaces is rejected just like a blank
        /// one. Only controls with CausesValidation set, such as the save button, are held back by
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control42() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ToolTip = "*必须填写分类名称";
            // The inline error mark is just an asterisk; the full message is carried in the
            // tooltip.
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ControlToValidate = "tbxName2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-permission text box of the edit template. It shows the display text chosen in the
        /// picker, while the matching hidden field holds the value. Readonly_Init is attached to
        /// its Init event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control43() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRead2";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.EnableTheming = true;
            @__ctrl.ToolTip = "浏览权限不设置默认为全部用户";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the stored display text, RuleReadText, for the loaded row.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleReadText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Picker button for the read permission. Its script takes the button's own client ID and
        /// replaces ibtRead2 first with hdfRead2 and then with tbxRead2. An ID such as X_ibtRead2
        /// thus yields X_hdfRead2 and X_tbxRead2 in the same container. Both IDs go to parent.popup
        /// together with the frame's window, and return false stops the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control44() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtRead2";
            // View state is off because the button never posts back; its click ends in the
            // browser.
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择浏览权限\',\'../../../com/SelectUser.aspx\',[" +
                "this.id.replace(\'ibtRead2\',\'hdfRead2\'),this.id.replace(\'ibtRead2\',\'tbxRead2\')]);return false;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that carries the read permission's stored value. Unlike the visible
        /// controls around it, no skin is applied to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control45() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRead2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the stored RuleRead value, so saving without using the picker writes the same
        /// value back.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("RuleRead"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Publish-permission text box, built like tbxRead2 with its own tooltip and the same
        /// Readonly_Init handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control46() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxWrite2";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.EnableTheming = true;
            @__ctrl.ToolTip = "发布权限不设置默认为全部用户";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the stored RuleWriteText for the loaded row.
        /// </summary>
        public void @__DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleWriteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Publish picker. The same ID swap as the read picker maps ibtWrite2 to hdfWrite2 and
        /// tbxWrite2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control47() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtWrite2";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择发布权限\',\'../../../com/SelectUser.aspx\',[" +
                "this.id.replace(\'ibtWrite2\',\'hdfWrite2\'),this.id.replace(\'ibtWrite2\',\'tbxWrite2\')]);return false;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the publish permission's stored value. It is filled from RuleWrite on
        /// binding and read back as RuleWrite on save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control48() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfWrite2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control48);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the stored RuleWrite value.
        /// </summary>
        public void @__DataBinding__control48(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("RuleWrite"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Manage-permission text box. Unlike the read and publish boxes, it sets no tooltip and
        /// does not set EnableTheming.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control49() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxManage2";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the stored RuleManageText.
        /// </summary>
        public void @__DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleManageText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Manage picker. The ID swap maps ibtManage2 to hdfManage2 and tbxManage2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control50() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtManage2";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择管理权限\',\'../../../com/SelectUser.aspx\',[" +
                "this.id.replace(\'ibtManage2\',\'hdfManage2\'),this.id.replace(\'ibtManage2\',\'tbxManage2\')])" +
                ";return false;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the manage permission's stored value. It is filled from RuleManage and
        /// read back under the same key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control51() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfManage2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control51);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the stored RuleManage value.
        /// </summary>
        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("RuleManage"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Order box of the edit template, 15 percent wide. Its text goes back as OrderNo through
        /// the edit extractor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control52() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxOrderNo2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows OrderNo as text, so a stored 5 appears as "5". Saving sends the box text back as a
        /// string.
        /// </summary>
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("OrderNo"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control53() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxTotal2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control53);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows Total as text. The extractor returns whatever the box holds, so typing "12" sends
        /// the string "12" to the Total parameter.
        /// </summary>
        public void @__DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Total"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Priority check box of the edit template. The ID cbx_Priority appears in all three
        /// templates, but the FormView builds only the template for its current mode, so the three
        /// never sit in the tree together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control54() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_Priority";
            @__ctrl.Text = "短信";
            @__ctrl.ToolTip = "短信提醒";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            return @__ctrl;
        }
        
        /// <summary>
        /// More cases for the test below, which reads the field with InvariantCulture: a DBNull
        /// becomes "" and leaves the box clear, "false" in any letter case leaves it clear, and "2"
        /// checks it.
        /// </summary>
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Checked whenever the field's text is anything other than "0", "False" or empty. A stored 1 checks it
            // and a stored 0 leaves it clear.
            string @__priority = global::System.Convert.ToString(this.Eval("Priority"), global::System.Globalization.CultureInfo.InvariantCulture);
            @__ctrl.Checked = (@__priority != "" && @__priority != "0" && !string.Equals(@__priority, "False", global::System.StringComparison.OrdinalIgnoreCase));
        }
        
        /// <summary>
        /// Link that switches the FormView into Insert mode. The command name New makes the
        /// FormView render its insert template in place of the edit template, and no data source
        /// command runs. Validation is off, so an empty name box does not block the switch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control55() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "New";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Text = "新增";
            @__ctrl.ToolTip = "新增子类";
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for the Censor column in the edit template. Its checked state is filled from
        /// Censor on binding and read back on save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control56() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCensor2";
            // Active flag for the category. Two-way extraction reads it back as Censor.
            @__ctrl.Text = "生效";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            return @__ctrl;
        }
        
        public void @__DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Unboxes the field to bool, so the Censor column has to hold a Boolean value for
                // binding to succeed.
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Save button of the edit template. The Update command makes the FormView extract the
        /// template's values, raise ItemUpdating, run the UPDATE and then raise ItemUpdated. Static
        /// ClientIDMode renders the HTML id as exactly btnSave, while the form's default button
        /// refers to the button's UniqueID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control57() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "保存";
            @__ctrl.ToolTip = "Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// Link back to Kind.aspx. Following it is a plain GET rather than a postback, so no tree
        /// selection is posted with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control58() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink2";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.NavigateUrl = "Kind.aspx";
            @__ctrl.ToolTip = "顶级新增";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("顶级"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete link. The browser asks for confirmation first, and if confirm returns false the
        /// click is cancelled and no postback happens. On confirmation the FormView passes the
        /// stored Code as original_Code, raises ItemDeleting, runs the DELETE and then raises
        /// ItemDeleted. Validation is off, so an empty name does not block the delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control59() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DeleteButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Delete";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要删除当前分类吗？\');";
            @__ctrl.Text = "删除";
            @__ctrl.ToolTip = "删除当前类";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit template's content into the given container. Controls and literals are
        /// added in render order, so moving a call moves that piece of HTML. The FormView runs this
        /// each time it instantiates the edit template, creating fresh controls every time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits part of the page's string resource, starting at offset 0 with length 450. Each
            // slice starts where the previous one ended: 0+450=450, then 450+310=760, then
            // 760+310=1070, which is where the insert template's first slice begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 450, false));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Literal whitespace between the name box and its validator. It affects only the
            // markup, not the behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                                "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                        <tr>\r\n                            <td align=\"center\" width=\"30\">\r\n                                浏览</td>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span style=\"color: #ff0000\">\r\n                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(450, 310, false));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span style=\"color: #ff0000\">\r\n                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl7 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HiddenField @__ctrl8 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(760, 310, false));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span style=\"color: #ff0000\">\r\n                                "));
            System.Web.UI.WebControls.ImageButton @__ctrl10 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </span>\r\n                            </td>\r\n                        </tr>\r\n            <tr >\r\n                <td align=\"center\" width=\"30\">\r\n                    顺序</td>\r\n                <td>\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;数量"));
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl14 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n                <tr >\r\n                    <td align=\"center\" width=\"30\">\r\n                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl15 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td valign=\"middle\">\r\n                        <table width=\"100%\">\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl16 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"center\">\r\n                                    "));
            System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                <td align=\"center\">\r\n                                    &nbsp;"));
            System.Web.UI.WebControls.HyperLink @__ctrl18 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            System.Web.UI.WebControls.LinkButton @__ctrl19 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                </table>\r\n            "));
        }
        
        /// <summary>
        /// Collects the edit template's values for an update. Each control is looked up by ID
        /// inside the template. A missing control is skipped and its key is simply absent, but a
        /// control of another type under that ID makes the cast throw. Ten controls are read, and
        /// each one found adds one entry keyed by its column name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control40(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__control1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxName2")));
            System.Web.UI.WebControls.TextBox @__control2 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRead2")));
            System.Web.UI.WebControls.HiddenField @__control3 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRead2")));
            System.Web.UI.WebControls.TextBox @__control4 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxWrite2")));
            System.Web.UI.WebControls.HiddenField @__control5 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfWrite2")));
            System.Web.UI.WebControls.TextBox @__control6 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxManage2")));
            System.Web.UI.WebControls.HiddenField @__control7 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfManage2")));
            System.Web.UI.WebControls.TextBox @__control8 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxOrderNo2")));
            System.Web.UI.WebControls.TextBox @__control9 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxTotal2")));
            System.Web.UI.WebControls.CheckBox @__control10 = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbxCensor2")));
            // An ordered dictionary keeps the keys in insertion order. The values dictionary the
            // FormView hands to the data source follows that order.
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__control1 != null)) {
                // The text is stored exactly as typed, without trimming.
                @__values["Name"] = @__control1.Text;
            }
            if ((@__control2 != null)) {
                @__values["RuleReadText"] = @__control2.Text;
            }
            if ((@__control3 != null)) {
                // The picker's hidden value is stored under RuleRead, and the box's text beside it
                // is stored under RuleReadText.
                @__values["RuleRead"] = @__control3.Value;
            }
            if ((@__control4 != null)) {
                @__values["RuleWriteText"] = @__control4.Text;
            }
            if ((@__control5 != null)) {
                @__values["RuleWrite"] = @__control5.Value;
            }
            if ((@__control6 != null)) {
                @__values["RuleManageText"] = @__control6.Text;
            }
            if ((@__control7 != null)) {
                @__values["RuleManage"] = @__control7.Value;
            }
            if ((@__control8 != null)) {
                // Order and total go in as text. The OrderNo parameter is typed String and
                // converts nothing, and Total is untyped.
                @__values["OrderNo"] = @__control8.Text;
            }
            if ((@__control9 != null)) {
                @__values["Total"] = @__control9.Text;
            }
            if ((@__control10 != null)) {
                // Stored as a real Boolean rather than text. The Censor parameter receives true or
                // false.
                @__values["Censor"] = @__control10.Checked;
            }
            // The FormView puts this dictionary into the new values of the update event arguments.
            // ItemUpdating can still change those values before the parameters are filled by name.
            return @__values;
        }
        
        /// <summary>
        /// Name box of the insert template. It gets the same NameTextBox_Init handler as the edit
        /// and empty-data name boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control61() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control61);
            @__ctrl.Init -= new System.EventHandler(this.NameTextBox_Init);
            @__ctrl.Init += new System.EventHandler(this.NameTextBox_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the box from Name only when the binding context has a data item; otherwise the box
        /// keeps its current text.
        /// </summary>
        public void @__DataBinding__control61(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Validator for the insert name box. It blocks the insert save when the trimmed name is
        /// empty, while the cancel link skips it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control62() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator4";
            @__ctrl.ControlToValidate = "tbxName1";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须填写分类名称";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-permission text box of the insert template, with Readonly_Init attached like its
        /// edit counterpart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control63() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRead1";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.EnableTheming = true;
            @__ctrl.ToolTip = "浏览权限不设置默认为全部用户";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control63);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies RuleReadText into the box only when the binding context holds a data item;
        /// otherwise the text stays as it was.
        /// </summary>
        public void @__DataBinding__control63(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleReadText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Read picker of the insert template. The ID swap maps ibtRead1 to hdfRead1 and tbxRead1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control64() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtRead1";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择浏览权限\',\'../../../com/SelectUser.aspx\',[" +
                "this.id.replace(\'ibtRead1\',\'hdfRead1\'),this.id.replace(\'ibtRead1\',\'tbxRead1\')]);return false;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the read value in the insert template. Its binding handler fills it
        /// from RuleRead when a data item is present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control65() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRead1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control65);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leaves the hidden value unchanged when there is no data item, so the binding check
        /// decides whether RuleRead overwrites it.
        /// </summary>
        public void @__DataBinding__control65(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("RuleRead"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Publish-permission text box of the insert template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control66() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxWrite1";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.EnableTheming = true;
            @__ctrl.ToolTip = "发布权限不设置默认为全部用户";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control66);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the box from RuleWriteText when a data item is present.
        /// </summary>
        public void @__DataBinding__control66(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleWriteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Publish picker of the insert template. The swap maps ibtWrite1 to hdfWrite1 and
        /// tbxWrite1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control67() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtWrite1";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择发布权限\',\'../../../com/SelectUser.aspx\',[" +
                "this.id.replace(\'ibtWrite1\',\'hdfWrite1\'),this.id.replace(\'ibtWrite1\',\'tbxWrite1\')]);return fal" +
                "se;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the publish value in the insert template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control68() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfWrite1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies RuleWrite into the hidden field when a data item is present.
        /// </summary>
        public void @__DataBinding__control68(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("RuleWrite"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Manage-permission text box of the insert template. Like its edit counterpart, it has no
        /// tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control69() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxManage1";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control69);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the box from RuleManageText when a data item is present.
        /// </summary>
        public void @__DataBinding__control69(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleManageText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Manage picker of the insert template. The swap maps ibtManage1 to hdfManage1 and
        /// tbxManage1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control70() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtManage1";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择管理权限\',\'../../../com/SelectUser.aspx\',[" +
                "this.id.replace(\'ibtManage1\',\'hdfManage1\'),this.id.replace(\'ibtManage1\',\'tbxManage1\')]);retu" +
                "rn false;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the manage value in the insert template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control71() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfManage1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control71);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies RuleManage into the hidden field when a data item is present.
        /// </summary>
        public void @__DataBinding__control71(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("RuleManage"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Order box of the insert template. OrderNoTextBox_Init runs on its Init event, as it does
        /// on the total box below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control72() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxOrderNo1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control72);
            @__ctrl.Init -= new System.EventHandler(this.OrderNoTextBox_Init);
            @__ctrl.Init += new System.EventHandler(this.OrderNoTextBox_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows OrderNo as text when a data item is present; the extractor returns the text as it
        /// stands.
        /// </summary>
        public void @__DataBinding__control72(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("OrderNo"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control73() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxTotal1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control73);
            @__ctrl.Init -= new System.EventHandler(this.OrderNoTextBox_Init);
            @__ctrl.Init += new System.EventHandler(this.OrderNoTextBox_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows Total as text when a data item is present.
        /// </summary>
        public void @__DataBinding__control73(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Total"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Priority check box of the insert template. The insert extractor reads its state back as
        /// a Boolean under Priority.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control74() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_Priority";
            @__ctrl.Text = "短信";
            @__ctrl.ToolTip = "短信提醒";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control74);
            return @__ctrl;
        }
        
        public void @__DataBinding__control74(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                // Unboxes Priority to bool, so the bound value has to be a Boolean for this
                // binding to succeed.
                @__ctrl.Checked = ((bool)(this.Eval("Priority")));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control75() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            // CommandName Cancel returns the FormView from Insert mode to its default Edit mode
            // without running any command. Validation is skipped.
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = "取消";
            @__ctrl.ToolTip = "取消新增子类";
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor check box of the insert template. cbx_Censor_Init is attached to its Init event,
        /// and on binding it takes Censor when a data item exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control76() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCensor1";
            @__ctrl.Text = "生效";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control76);
            @__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the box from Censor only when a data item exists, and unboxes the field directly to
        /// bool.
        /// </summary>
        public void @__DataBinding__control76(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Save button of the insert template. The Insert command makes the FormView extract the
        /// template's values, raise ItemInserting, run the INSERT and then raise ItemInserted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control77() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Insert";
            @__ctrl.Text = "保存";
            @__ctrl.ToolTip = "Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the insert template. Its resource slices continue from where the edit template
        /// stopped: 1070+422=1492, 1492+278=1770, 1770+278=2048, and 2048+278=2326, the offset
        /// where the empty-data template begins. Changing one slice's length means shifting every
        /// later offset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1070, 422, false));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"center\" width=\"30\">\r\n                            浏览</td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1492, 278, false));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl7 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.HiddenField @__ctrl8 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1770, 278, false));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl10 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2048, 278, false));
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;数量"));
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CheckBox @__ctrl14 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"center\" width=\"30\">\r\n                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl15 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.CheckBox @__ctrl16 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;"));
            System.Web.UI.WebControls.Button @__ctrl17 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            "));
        }
        
        /// <summary>
        /// Collects the insert template's values. Eleven controls are read, one more than the edit
        /// extractor, because cbx_Priority is read here. Null checks and casts behave as in the
        /// edit extractor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control60(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__control1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxName1")));
            System.Web.UI.WebControls.TextBox @__control2 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRead1")));
            System.Web.UI.WebControls.HiddenField @__control3 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRead1")));
            System.Web.UI.WebControls.TextBox @__control4 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxWrite1")));
            System.Web.UI.WebControls.HiddenField @__control5 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfWrite1")));
            System.Web.UI.WebControls.TextBox @__control6 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxManage1")));
            System.Web.UI.WebControls.HiddenField @__control7 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfManage1")));
            System.Web.UI.WebControls.TextBox @__control8 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxOrderNo1")));
            System.Web.UI.WebControls.TextBox @__control9 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxTotal1")));
            System.Web.UI.WebControls.CheckBox @__control10 = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Priority")));
            System.Web.UI.WebControls.CheckBox @__control11 = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbxCensor1")));
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((@__control1 != null)) {
                @__values["Name"] = @__control1.Text;
            }
            if ((@__control2 != null)) {
                @__values["RuleReadText"] = @__control2.Text;
            }
            if ((@__control3 != null)) {
                @__values["RuleRead"] = @__control3.Value;
            }
            if ((@__control4 != null)) {
                @__values["RuleWriteText"] = @__control4.Text;
            }
            if ((@__control5 != null)) {
                @__values["RuleWrite"] = @__control5.Value;
            }
            if ((@__control6 != null)) {
                @__values["RuleManageText"] = @__control6.Text;
            }
            if ((@__control7 != null)) {
                @__values["RuleManage"] = @__control7.Value;
            }
            if ((@__control8 != null)) {
                @__values["OrderNo"] = @__control8.Text;
            }
            if ((@__control9 != null)) {
                @__values["Total"] = @__control9.Text;
            }
            if ((@__control10 != null)) {
                // Priority is stored as a Boolean from the check box's state.
                @__values["Priority"] = @__control10.Checked;
            }
            if ((@__control11 != null)) {
                @__values["Censor"] = @__control11.Checked;
            }
            // The FormView puts this dictionary into the values of the insert event arguments.
            // ItemInserting can add or change entries there before the INSERT parameters are
            // filled by name.
            return @__values;
        }
        
        /// <summary>
        /// Name box of the empty-data form, with the same NameTextBox_Init handler. Controls in
        /// this template carry no ID suffix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control79() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control79);
            @__ctrl.Init -= new System.EventHandler(this.NameTextBox_Init);
            @__ctrl.Init += new System.EventHandler(this.NameTextBox_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control79(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView @__container;
            @__container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Validator for the empty-data name box. The save button below has CausesValidation set,
        /// so this validator is evaluated on its click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control80() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator5";
            @__ctrl.ControlToValidate = "tbxName";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须填写分类名称";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-permission box of the empty-data form. No DataBinding handler is attached to it or
        /// to the other permission fields of this template, and the template has no extractor, so
        /// nothing moves their values into a data source command automatically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control81() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRead";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.EnableTheming = true;
            @__ctrl.ToolTip = "浏览权限不设置默认为全部用户";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read picker of the empty-data form. The swap maps ibtRead to hdfRead and tbxRead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control82() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtRead";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择浏览权限\',\'../../../com/SelectUser.aspx\',[" +
                "this.id.replace(\'ibtRead\',\'hdfRead\'),this.id.replace(\'ibtRead\',\'tbxRead\')]);return false;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the read value in the empty-data form, with no binding handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control83() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRead";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control84() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxWrite";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.EnableTheming = true;
            @__ctrl.ToolTip = "发布权限不设置默认为全部用户";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Publish picker of the empty-data form. The swap maps ibtWrite to hdfWrite and tbxWrite.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control85() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtWrite";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择发布权限\',\'../../../com/SelectUser.aspx\',[" +
                "this.id.replace(\'ibtWrite\',\'hdfWrite\'),this.id.replace(\'ibtWrite\',\'tbxWrite\')]);return false" +
                ";";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the publish value in the empty-data form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control86() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfWrite";
            return @__ctrl;
        }
        
        /// <summary>
        /// Manage-permission box of the empty-data form, with Readonly_Init attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control87() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxManage";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Manage picker of the empty-data form. The swap maps ibtManage to hdfManage and
        /// tbxManage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control88() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtManage";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择管理权限\',\'../../../com/SelectUser.aspx\',[" +
                "this.id.replace(\'ibtManage\',\'hdfManage\'),this.id.replace(\'ibtManage\',\'tbxManage\')]);return fa" +
                "lse;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the manage value in the empty-data form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control89() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfManage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Order box of the empty-data form, preset to "999". That text stands until the user
        /// changes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control90() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxOrderNo";
            @__ctrl.Text = "999";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Total box preset to "99", with OrderNoTextBox_Init attached to its Init event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control91() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxTotal";
            @__ctrl.Text = "99";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(15, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Init -= new System.EventHandler(this.OrderNoTextBox_Init);
            @__ctrl.Init += new System.EventHandler(this.OrderNoTextBox_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Priority check box of the empty-data form, unchecked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control92() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbx_Priority";
            @__ctrl.Text = "短信";
            @__ctrl.ToolTip = "短信提醒";
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor check box of the empty-data form. It is checked by default, so the form opens
        /// with it ticked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control93() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCensor";
            @__ctrl.Checked = true;
            @__ctrl.Text = "生效";
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button of the empty-data form. It sets no CommandName, so the FormView runs no data
        /// source command for it, and the click goes to InsertButton_Click. With CausesValidation
        /// set, the validators run before that handler, and Page.IsValid reports whether the name
        /// was filled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control94() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.CausesValidation = true;
            @__ctrl.Text = "保存";
            @__ctrl.ToolTip = "Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click -= new System.EventHandler(this.InsertButton_Click);
            @__ctrl.Click += new System.EventHandler(this.InsertButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the empty-data template. Its slices continue the offset chain: 2326+416=2742,
        /// 2742+278=3020, 3020+278=3298, and 3298+278=3576, where the last slice ends.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2326, 416, false));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl2 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"center\" width=\"30\">\r\n                            浏览</td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl4 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2742, 278, false));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl7 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.HiddenField @__ctrl8 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3020, 278, false));
            System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n                            "));
            System.Web.UI.WebControls.ImageButton @__ctrl10 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3298, 278, false));
            System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;数量"));
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CheckBox @__ctrl14 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td width=\"30\" align=\"center\">\r\n                        </td>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.CheckBox @__ctrl15 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;"));
            System.Web.UI.WebControls.Button @__ctrl16 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
        }
        
        /// <summary>
        /// Builds the FormView that shows and edits the selected category. It is bound by ID to
        /// SqlDataSource1, and each of its templates is a compiled method of this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlFormView1() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            // The page field is set before the templates and events, so the code-behind reaches
            // this same instance.
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompiledBindableTemplateBuilder joins the layout method with its extractor. The
            // FormView calls the extractor whenever it needs the template's current values.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control40));
            // The insert template is joined with its own extractor in the same way as the edit
            // template.
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control60), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control60));
            // Rendered when the select returns no row, for example when no tree node is selected.
            @__ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control78));
            @__ctrl.ID = "FormView1";
            // The data source is found by this ID within the naming container, so renaming
            // SqlDataSource1 means changing this string too.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // Edit is the mode the FormView starts in. It also returns to Edit after an insert,
            // update or cancel completes.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Edit;
            string[] tempDataKeyNames = new string[1];
            tempDataKeyNames[0] = "Code";
            // Code is declared as the data key. The FormView keeps each row's Code and hands it
            // back as original_Code for updates and deletes.
            @__ctrl.DataKeyNames = tempDataKeyNames;
            // A 1-pixel mid-gray border (RGB 204,204,204) framing the form.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // CSS class set on the FormView's outer table.
            @__ctrl.CssClass = "center";
            // Wires the six item events. The -ing events fire before the data source command and
            // can change or cancel it. The -ed events fire after it and carry the affected-row
            // count and any exception.
            @__ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemDeleted -= new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
            @__ctrl.ItemDeleted += new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemDeleting -= new System.Web.UI.WebControls.FormViewDeleteEventHandler(this.FormView1_ItemDeleting);
            @__ctrl.ItemDeleting += new System.Web.UI.WebControls.FormViewDeleteEventHandler(this.FormView1_ItemDeleting);
            @__ctrl.ItemUpdating -= new System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView1_ItemUpdating);
            @__ctrl.ItemUpdating += new System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView1_ItemUpdating);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's single server form, which holds the data source, the tree and the
        /// FormView. Its onsubmit attribute calls parent.popup with the frame's window and then
        /// returns true, so the submit goes ahead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Pressing Enter submits through the control named btnSave inside FormView1. All three
            // templates use that ID, so the same default button works in the edit, insert and
            // empty-data states. The $ separates naming containers in the unique ID.
            @__ctrl.DefaultButton = "FormView1$btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The data source, tree and form view are all created within the page's naming
            // container. This lets the control parameter find TreeView1 and the FormView find
            // SqlDataSource1 by plain ID.
            System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.TreeView @__ctrl2 = this.@__BuildControlTreeView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView @__ctrl3 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole control tree onto the page in render order: the doctype literal, the
        /// head, the form, then the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(app_oa_news_admin_kind_aspx @__ctrl) {
            // InitializeCulture runs before any control is created. A culture set there is
            // therefore already in effect for the culture-sensitive conversions below, such as the
            // connection string's Convert.ToString with CurrentCulture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Static markup before the head, including the HTML5 doctype.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            // The form is the body's only child apart from whitespace literals.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Sets up each page instance before its lifecycle runs. The string resource pointer has to
        /// be in place before __BuildControlTree, because the templates' resource slices read from
        /// it. The file dependencies are added once the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_oa_news_admin_kind_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_oa_news_admin_kind_aspx.@__fileDependencies);
            // Turns on request validation. Reading form, query string or cookie values that
            // contain markup-like input then throws HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed value the framework uses to identify this page type, for example when it checks
        /// posted view state. Returning a constant keeps it identical on every call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -447703426;
        }
        
        /// <summary>
        /// Runs the standard page lifecycle for the request. This is the IHttpHandler entry point
        /// that ASP.NET calls, and FrameworkInitialize is reached from within it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
