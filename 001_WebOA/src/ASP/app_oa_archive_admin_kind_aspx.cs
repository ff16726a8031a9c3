/*
 * Builds the control tree for the archive-category admin page and connects it to one SqlDataSource
 * over the WebOA_ArchiveKind table. TreeView1's SelectedValue feeds the select's @Code, so picking
 * a node loads that row into FormView1, which opens in Edit mode; when no row comes back, the
 * empty-data layout is shown instead and its save button posts to InsertButton_Click. The edit and
 * insert layouts each pair a builder with an extractor whose keys match the update and insert
 * parameter names. Update and delete find their row through the Code data key, passed as
 * @original_Code. The Init, Click and FormView event handlers named here belong to Kind, so this
 * class only wires them up.
 */
namespace ASP {
    /// <summary>
    /// Inherits from Kind, which declares the fields this class assigns (SqlDataSource1, TreeView1,
    /// FormView1, form1) and every named event handler. IRequiresSessionState makes ASP.NET load
    /// read-write session state before the page runs, so the inherited handlers can use Session.
    /// </summary>
    public class app_oa_archive_admin_kind_aspx : WebOA.App.OA.Archive.Admin.Kind, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by all instances of the page type. Once it is true, later constructions skip the
        /// one-time loading of the string resource and file dependencies and only set the virtual
        /// path.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the page's block of static markup. FrameworkInitialize points each instance at it,
        /// and every CreateResourceBasedLiteralControl call then cuts a slice from it by offset and
        /// length.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Holds the wrapped list of files the page type depends on. It is built once here and
        /// registered again on every request in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_archive_admin_kind_aspx() {
            // The app-relative path lets the page resolve its "~/" URLs, such as the image
            // buttons' ImageUrl. It is the same path listed as the only file dependency below.
            this.AppRelativeVirtualPath = "~/App/OA/Archive/Admin/Kind.aspx";
            // Normally only the first instance in an application domain runs this block. After it
            // sets the flag, every later request reuses the three static values.
            if ((app_oa_archive_admin_kind_aspx.__initialized == false)) {
                // The resource has to be loaded before FrameworkInitialize calls
                // SetStringResourcePointer; the layout builders read their literal markup from it.
                app_oa_archive_admin_kind_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Archive/Admin/Kind.aspx";
                // The one-element array names only Kind.aspx, so the page type depends on its own
                // markup file and nothing else.
                app_oa_archive_admin_kind_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                app_oa_archive_admin_kind_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Returns the current request's profile, cast to DefaultProfile. The cast expects the
        /// profile the context hands back to be of that type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives the page the HttpApplication instance serving this request, reached through the
        /// current context rather than stored on the page.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Creates the head's title element with no text of its own. Any title text has to be set
        /// later through the page's Title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. The href climbs four folders: from
        /// ~/App/OA/Archive/Admin/Kind.aspx, four "../" steps reach the site root and then
        /// content/weboa.min.css. Moving the page to a different folder depth breaks this relative
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../../../../content/weboa.min.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head and adds the title, then the stylesheet link, in the order
        /// they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            System.Web.UI.IParserAccessor __parser;
            // The "head" tag name makes this control the page's Header, which is what Page.Title
            // and theme stylesheets attach to.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            __ctrl1 = this.__BuildControl__control3();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        /// <summary>
        /// The only delete parameter. Its name is DataKeyNames' "Code" run through
        /// OldValuesParameterFormatString "original_{0}", which is how FormView1 knows to fill it
        /// with the current row's key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control6() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Code";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter1;
            __parameter1 = this.__BuildControl__control6();
            __ctrl.Add(__parameter1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OrderNo";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Total";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Name";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Comment";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleRead";
            return __ctrl;
        }
        
        /// <summary>
        /// Untyped display counterpart of RuleRead. The text from tbxRead2 is passed through as a
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleReadText";
            return __ctrl;
        }
        
        /// <summary>
        /// Upload permission value, taken from the hidden field hdfWrite2 that the upload-user
        /// picker fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleWrite";
            return __ctrl;
        }
        
        /// <summary>
        /// Display text for the upload users, taken from tbxWrite2 and saved beside RuleWrite.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control16() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleWriteText";
            return __ctrl;
        }
        
        /// <summary>
        /// Modify permission value, taken from hdfModify2, which the modify-user picker fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleModify";
            return __ctrl;
        }
        
        /// <summary>
        /// Display text for the modify users, from tbxModify2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleModifyText";
            return __ctrl;
        }
        
        /// <summary>
        /// Manage permission value, taken from hdfManage2, which the manage-user picker fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control19() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleManage";
            return __ctrl;
        }
        
        /// <summary>
        /// Display text for the manage users, from tbxManage2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control20() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleManageText";
            return __ctrl;
        }
        
        /// <summary>
        /// Key for the update's WHERE clause. FormView1 fills it from the Code data key kept since
        /// the row was bound, never from an edited control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control21() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Code";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the fourteen update parameters: the SET columns first, then the key. SqlDataSource
        /// with the default SqlClient provider binds them by name, so this order makes the list
        /// readable but does not pair values by position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter1;
            System.Web.UI.WebControls.Parameter __parameter2;
            System.Web.UI.WebControls.Parameter __parameter3;
            System.Web.UI.WebControls.Parameter __parameter4;
            System.Web.UI.WebControls.Parameter __parameter5;
            System.Web.UI.WebControls.Parameter __parameter6;
            System.Web.UI.WebControls.Parameter __parameter7;
            System.Web.UI.WebControls.Parameter __parameter8;
            System.Web.UI.WebControls.Parameter __parameter9;
            System.Web.UI.WebControls.Parameter __parameter10;
            System.Web.UI.WebControls.Parameter __parameter11;
            System.Web.UI.WebControls.Parameter __parameter12;
            System.Web.UI.WebControls.Parameter __parameter13;
            System.Web.UI.WebControls.Parameter __parameter14;
            __parameter1 = this.__BuildControl__control8();
            __ctrl.Add(__parameter1);
            __parameter2 = this.__BuildControl__control9();
            __ctrl.Add(__parameter2);
            __parameter3 = this.__BuildControl__control10();
            __ctrl.Add(__parameter3);
            __parameter4 = this.__BuildControl__control11();
            __ctrl.Add(__parameter4);
            __parameter5 = this.__BuildControl__control12();
            __ctrl.Add(__parameter5);
            __parameter6 = this.__BuildControl__control13();
            __ctrl.Add(__parameter6);
            __parameter7 = this.__BuildControl__control14();
            __ctrl.Add(__parameter7);
            __parameter8 = this.__BuildControl__control15();
            __ctrl.Add(__parameter8);
            __parameter9 = this.__BuildControl__control16();
            __ctrl.Add(__parameter9);
            __parameter10 = this.__BuildControl__control17();
            __ctrl.Add(__parameter10);
            __parameter11 = this.__BuildControl__control18();
            __ctrl.Add(__parameter11);
            __parameter12 = this.__BuildControl__control19();
            __ctrl.Add(__parameter12);
            __parameter13 = this.__BuildControl__control20();
            __ctrl.Add(__parameter13);
            __parameter14 = this.__BuildControl__control21();
            __ctrl.Add(__parameter14);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control23() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ParentId";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control24() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Code";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control25() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OrderNo";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control26() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Total";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control27() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control28() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Name";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control29() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Comment";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control30() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleRead";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control31() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleReadText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control32() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleWrite";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control33() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleWriteText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control34() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleModify";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control35() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleModifyText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control36() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleManage";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control37() {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleManageText";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds fifteen insert parameters, one for each column in InsertCommand's list. Only the
        /// last thirteen have a matching key in the insert extractor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __parameter1;
            System.Web.UI.WebControls.Parameter __parameter2;
            System.Web.UI.WebControls.Parameter __parameter3;
            System.Web.UI.WebControls.Parameter __parameter4;
            System.Web.UI.WebControls.Parameter __parameter5;
            System.Web.UI.WebControls.Parameter __parameter6;
            System.Web.UI.WebControls.Parameter __parameter7;
            System.Web.UI.WebControls.Parameter __parameter8;
            System.Web.UI.WebControls.Parameter __parameter9;
            System.Web.UI.WebControls.Parameter __parameter10;
            System.Web.UI.WebControls.Parameter __parameter11;
            System.Web.UI.WebControls.Parameter __parameter12;
            System.Web.UI.WebControls.Parameter __parameter13;
            System.Web.UI.WebControls.Parameter __parameter14;
            System.Web.UI.WebControls.Parameter __parameter15;
            __parameter1 = this.__BuildControl__control23();
            __ctrl.Add(__parameter1);
            __parameter2 = this.__BuildControl__control24();
            __ctrl.Add(__parameter2);
            __parameter3 = this.__BuildControl__control25();
            __ctrl.Add(__parameter3);
            __parameter4 = this.__BuildControl__control26();
            __ctrl.Add(__parameter4);
            __parameter5 = this.__BuildControl__control27();
            __ctrl.Add(__parameter5);
            __parameter6 = this.__BuildControl__control28();
            __ctrl.Add(__parameter6);
            __parameter7 = this.__BuildControl__control29();
            __ctrl.Add(__parameter7);
            __parameter8 = this.__BuildControl__control30();
            __ctrl.Add(__parameter8);
            __parameter9 = this.__BuildControl__control31();
            __ctrl.Add(__parameter9);
            __parameter10 = this.__BuildControl__control32();
            __ctrl.Add(__parameter10);
            __parameter11 = this.__BuildControl__control33();
            __ctrl.Add(__parameter11);
            __parameter12 = this.__BuildControl__control34();
            __ctrl.Add(__parameter12);
            __parameter13 = this.__BuildControl__control35();
            __ctrl.Add(__parameter13);
            __parameter14 = this.__BuildControl__control36();
            __ctrl.Add(__parameter14);
            __parameter15 = this.__BuildControl__control37();
            __ctrl.Add(__parameter15);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control39() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "TreeView1";
            __ctrl.Name = "Code";
            __ctrl.PropertyName = "SelectedValue";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.ControlParameter __parameter1;
            __parameter1 = this.__BuildControl__control39();
            __ctrl.Add(__parameter1);
        }
        
        /// <summary>
        /// Builds the page's only data source. All four commands work on WebOA_ArchiveKind and find
        /// rows by Code, and the parameter collections are filled before the connection string is
        /// set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = __ctrl;
            __ctrl.ID = "SqlDataSource1";
            // The LIKE prefix match deletes the chosen row together with every row whose Code
            // starts with it. For example, key "0102" gives the pattern "0102%", which removes
            // 0102 and 010203 but leaves 0103.
            __ctrl.DeleteCommand = "DELETE FROM [WebOA_ArchiveKind] WHERE [Code] LIKE @original_Code + \'%\'";
            // Inserts fifteen columns and leaves Id out; each @name must match an entry in
            // InsertParameters by name.
            __ctrl.InsertCommand = @"INSERT INTO [WebOA_ArchiveKind] ([ParentId], [Code], [OrderNo], [Total], [Censor], [Name], [Comment],[RuleRead],[RuleReadText],[RuleWrite],[RuleWriteText],[RuleModify],[RuleModifyText],[RuleManage],[RuleManageText]) VALUES (@ParentId, @Code, @OrderNo, @Total, @Censor, @Name, @Comment,@RuleRead,@RuleReadText,@RuleWrite,@RuleWriteText,@RuleModify,@RuleModifyText,@RuleManage,@RuleManageText)";
            // With this format, FormView passes each data key's old value as original_<field>. For
            // the single key Code this produces @original_Code, which the update and delete
            // statements use.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // Exact match on Code. If codes repeated, FormView1 would show only the first row,
            // since it has no paging.
            __ctrl.SelectCommand = "SELECT [Id], [ParentId], [Code], [OrderNo], [Total], [Censor], [Name],[Comment],[RuleRead],[RuleReadText],[RuleWrite],[RuleWriteText],[RuleModify],[RuleModifyText],[RuleManage],[RuleManageText] FROM [WebOA_ArchiveKind] WHERE Code = @Code ORDER BY [Code]";
            // The update never touches ParentId or Code, so saving the edit form cannot move a
            // category or rename its code. The WHERE uses the key captured when the row was bound.
            __ctrl.UpdateCommand = "UPDATE [WebOA_ArchiveKind] SET [OrderNo] = @OrderNo,[Total] = @Total,[Censor] = @Censor,[Name] = @Name,[Comment] = @Comment,[RuleRead] = @RuleRead,[RuleReadText] = @RuleReadText,[RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText,[RuleModify] = @RuleModify,[RuleModifyText] = @RuleModifyText,[RuleManage] = @RuleManage,[RuleManageText] = @RuleManageText WHERE [Code] = @original_Code";
            // Each parameter collection is filled by its own helper. Only the select parameter is
            // tied to another control; the other three are filled by FormView1 from its templates
            // and keys.
            this.__BuildControl__control5(__ctrl.DeleteParameters);
            this.__BuildControl__control7(__ctrl.UpdateParameters);
            this.__BuildControl__control22(__ctrl.InsertParameters);
            this.__BuildControl__control38(__ctrl.SelectParameters);
            // Reads the ConnWebOA entry from the connectionStrings configuration section, and
            // Convert.ToString turns the result into the string the data source needs.
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Marks the selected tree node with a light grey background, 224 on each of red, green and
        /// blue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.WebControls.TreeNodeStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(224)), ((int)(224)), ((int)(224)));
        }
        
        /// <summary>
        /// Every tree node shows 12-pixel black text with 10 pixels of horizontal padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(System.Web.UI.WebControls.TreeNodeStyle __ctrl) {
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel));
            __ctrl.ForeColor = System.Drawing.Color.Black;
            __ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the category tree that drives the select. This builder assigns it no nodes and no
        /// DataSourceID; it sets only appearance and depth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TreeView __BuildControlTreeView1() {
            System.Web.UI.WebControls.TreeView __ctrl;
            __ctrl = new System.Web.UI.WebControls.TreeView();
            this.TreeView1 = __ctrl;
            // Applies any theme stylesheet skin first; the local settings that follow then
            // override it.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "TreeView1";
            System.Web.UI.WebControls.FontInfo __ctrl1 = __ctrl.Font;
            string[] __ctrl2;
            __ctrl2 = new string[1];
            __ctrl2[0] = "Arial";
            __ctrl1.Names = __ctrl2;
            __ctrl.ShowLines = true;
            // ExpandDepth 0 shows the top-level nodes with their children collapsed.
            // MaxDataBindDepth 0 limits any data binding to the root level.
            __ctrl.ExpandDepth = 0;
            __ctrl.MaxDataBindDepth = 0;
            this.__BuildControl__control40(__ctrl.SelectedNodeStyle);
            this.__BuildControl__control41(__ctrl.NodeStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Name box in the edit layout. It gets the row's Name when bound, runs Kind's
        /// NameTextBox_Init at Init, and is checked by RequiredFieldValidator3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control43() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxName2";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            __ctrl.Init += new System.EventHandler(this.NameTextBox_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the bound row's Name into the box. GetDataItem returns null when the row has no
        /// data item, and then the box keeps its text; Convert.ToString turns a DBNull Name into an
        /// empty string.
        /// </summary>
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Required-name check for the edit form. ErrorMessage is a single asterisk and the
        /// explanation is in the tooltip. btnSave causes validation, so Update is blocked while
        /// tbxName2 is blank; New and Delete skip validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control44() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RequiredFieldValidator3";
            __ctrl.ToolTip = "*必须填写分类名称";
            __ctrl.ErrorMessage = "*";
            __ctrl.ControlToValidate = "tbxName2";
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the download users for editing. Kind's Readonly_Init runs at Init. The picker
        /// writes display names here and the matching value into hdfRead2, and the edit extractor
        /// reads both on Update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control45() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxRead2";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.EnableTheming = true;
            __ctrl.ToolTip = "下载人员不设置默认为全部用户";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Loads the saved download-user names from RuleReadText. A DBNull value becomes an empty
        /// string, and the box is left as is when there is no data item.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Opens the user picker through the parent window's popup function. It passes this frame's
        /// window, a dialog title, the SelectUser.aspx path and the client ids of the hidden field
        /// and text box. Those ids come from replacing "ibtRead2" in the button's own id, so all
        /// three controls must keep the same suffix. "return false" stops the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control46() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtRead2";
            // View state is turned off because the button has no state to carry between requests.
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择下载人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtRead2\',\'hdfRead2\'),this.id.replace(\'ibtRead2\',\'tbxRead2\')]" +
                ");return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Holds the download-user value that the picker writes. Its binding and extraction both
        /// use the RuleRead column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control47() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfRead2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
            return __ctrl;
        }
        
        /// <summary>
        /// Loads RuleRead into the hidden field, so the picker's previous choice goes back with the
        /// next Update.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(this.Eval("RuleRead"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Shows the upload users, with Readonly_Init at Init. The picker keeps it in step with
        /// hdfWrite2, and both are extracted on Update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control48() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxWrite2";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.EnableTheming = true;
            __ctrl.ToolTip = "上传人员不设置默认为全部用户";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control48);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Loads the upload-user names from RuleWriteText, or an empty string for DBNull.
        /// </summary>
        public void __DataBinding__control48(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Opens the user picker for upload users. Replacing "ibtWrite2" in the button's client id
        /// gives the ids of hdfWrite2 and tbxWrite2. "return false" keeps the click on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control49() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtWrite2";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择上传人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtWrite2\',\'hdfWrite2\'),this.id.replace(\'ibtWrite2\',\'tbxW" +
                "rite2\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Holds the upload-user value behind RuleWrite; the picker sets it and the edit extractor
        /// reads it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control50() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfWrite2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control50);
            return __ctrl;
        }
        
        /// <summary>
        /// Loads RuleWrite into the hidden field when a row is bound.
        /// </summary>
        public void __DataBinding__control50(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(this.Eval("RuleWrite"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Shows the modify users. Unlike the download and upload boxes, it has no tooltip and does
        /// not set EnableTheming, but it shares the Readonly_Init hook.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control51() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxModify2";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Loads the modify-user names from RuleModifyText.
        /// </summary>
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("RuleModifyText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Opens the user picker for modify users. Replacing "ibtModify2" in the button's id gives
        /// the ids of hdfModify2 and tbxModify2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control52() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtModify2";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择修改人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtModify2\',\'hdfModify2\'),this.id.replace(\'ibtModify2\',\'tbx" +
                "Modify2\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Holds the modify-user value for the RuleModify column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control53() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfModify2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            return __ctrl;
        }
        
        /// <summary>
        /// Loads RuleModify into the hidden field when a row is bound.
        /// </summary>
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(this.Eval("RuleModify"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Shows the manage users, with the same Readonly_Init hook and grey background as the
        /// other permission boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control54() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxManage2";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Loads the manage-user names from RuleManageText.
        /// </summary>
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("RuleManageText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Opens the user picker for manage users. Replacing "ibtManage2" in the button's id gives
        /// the ids of hdfManage2 and tbxManage2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control55() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtManage2";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择管理人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtManage2\',\'hdfManage2\'),this.id.replace(\'ibtManage2\',\'tb" +
                "xManage2\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Holds the manage-user value for the RuleManage column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control56() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfManage2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            return __ctrl;
        }
        
        /// <summary>
        /// Loads RuleManage into the hidden field when a row is bound.
        /// </summary>
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(this.Eval("RuleManage"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Sort-order box in the edit layout. Unlike its insert-layout twin, it has no Init
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control57() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxOrderNo2";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows OrderNo as text using the current culture. A DBNull order number shows as an empty
        /// box.
        /// </summary>
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Quota box in the edit layout, also without an Init handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control58() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxTotal2";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Total as text. After Update, a blank box saves a null Total.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Total"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Active flag in the edit layout. The extractor sends its Checked value as the Censor
        /// parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control59() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxCensor2";
            __ctrl.Text = "生效";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);
            return __ctrl;
        }
        
        /// <summary>
        /// Unboxes Censor directly to bool, so the column value must be a boolean for the binding
        /// to succeed.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.CheckBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// CommandName "New" switches FormView1 to Insert mode, which shows the insert layout.
        /// CausesValidation is false, so a blank name in the edit form does not block the switch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control60() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "NewButton";
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "New";
            __ctrl.ForeColor = System.Drawing.Color.Green;
            __ctrl.Text = "新增";
            return __ctrl;
        }
        
        /// <summary>
        /// Deletes the shown category after a browser confirm. Cancelling the confirm stops the
        /// postback. FormView1 raises ItemDeleting, runs the prefix delete with the row's Code key,
        /// then raises ItemDeleted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control61() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "DeleteButton";
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "Delete";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.OnClientClick = "return confirm(\'您确定要删除当前分类吗？\');";
            __ctrl.Text = "删除";
            return __ctrl;
        }
        
        /// <summary>
        /// CommandName "Update" makes FormView1 call the edit extractor and run UpdateCommand.
        /// ClientIDMode Static renders the id as plain "btnSave", while the form's DefaultButton
        /// finds it by its UniqueID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control62() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.CausesValidation = true;
            __ctrl.CommandName = "Update";
            __ctrl.Text = " 保存 ";
            __ctrl.ToolTip = "Enter保存";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return __ctrl;
        }
        
        /// <summary>
        /// Links to Kind.aspx with no query string. The new GET has no tree selection, so the
        /// select is cancelled and the empty-data layout offers a fresh top-level entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control63() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "HyperLink2";
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            __ctrl.NavigateUrl = "Kind.aspx";
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("顶级新增"));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the edit layout. The order of AddParsedSubObject calls is the render order:
        /// literal table markup around the name, the four permission rows, order and quota, then
        /// the New, Delete, Save and top-level links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.WebControls.TextBox __ctrl1;
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            System.Web.UI.WebControls.TextBox __ctrl3;
            System.Web.UI.WebControls.ImageButton __ctrl4;
            System.Web.UI.WebControls.HiddenField __ctrl5;
            System.Web.UI.WebControls.TextBox __ctrl6;
            System.Web.UI.WebControls.ImageButton __ctrl7;
            System.Web.UI.WebControls.HiddenField __ctrl8;
            System.Web.UI.WebControls.TextBox __ctrl9;
            System.Web.UI.WebControls.ImageButton __ctrl10;
            System.Web.UI.WebControls.HiddenField __ctrl11;
            System.Web.UI.WebControls.TextBox __ctrl12;
            System.Web.UI.WebControls.ImageButton __ctrl13;
            System.Web.UI.WebControls.HiddenField __ctrl14;
            System.Web.UI.WebControls.TextBox __ctrl15;
            System.Web.UI.WebControls.TextBox __ctrl16;
            System.Web.UI.WebControls.CheckBox __ctrl17;
            System.Web.UI.WebControls.LinkButton __ctrl18;
            System.Web.UI.WebControls.LinkButton __ctrl19;
            System.Web.UI.WebControls.Button __ctrl20;
            System.Web.UI.WebControls.HyperLink __ctrl21;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Cuts the opening table markup from the shared string resource by offset and size.
            // Editing the markup around these controls shifts these offsets too.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(60428, 458, false));
            __ctrl1 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                                "));
            __ctrl2 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                        <tr>\r\n                    " +
                        "        <td align=\"center\" width=\"30\">\r\n                                下载</td>\r\n " +
                        "                           <td>\r\n                                "));
            __ctrl3 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span style=\"color: #ff0000\">\r\n                   " +
                        "             "));
            __ctrl4 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            __ctrl5 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl5);
            // Markup between the download row and the upload row, also taken from the string
            // resource by offset and length.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(60886, 310, false));
            __ctrl6 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span style=\"color: #ff0000\">\r\n                   " +
                        "             "));
            __ctrl7 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            __ctrl8 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(61196, 310, false));
            __ctrl9 = this.__BuildControl__control51();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span style=\"color: #ff0000\">\r\n                   " +
                        "             "));
            __ctrl10 = this.__BuildControl__control52();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            __ctrl11 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(61506, 310, false));
            __ctrl12 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <span style=\"color: #ff0000\">\r\n                   " +
                        "             "));
            __ctrl13 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            __ctrl14 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl14);
            // Closes the manage-user row and opens the order-and-quota row. The "数量" label follows
            // the order box.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </span>\r\n                            </td>\r\n  " +
                        "                      </tr>\r\n            <tr >\r\n                <td align=\"ce" +
                        "nter\" width=\"30\">\r\n                    顺序</td>\r\n                <td>\r\n    " +
                        "                "));
            __ctrl15 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;数量"));
            __ctrl16 = this.__BuildControl__control58();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __ctrl17 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n                <tr" +
                        " >\r\n                    <td align=\"center\" width=\"30\">\r\n                   " +
                        "     "));
            __ctrl18 = this.__BuildControl__control60();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    <td valign=\"middle\">\r\n                        <table wi" +
                        "dth=\"100%\">\r\n                            <tr>\r\n                                <td>\r\n " +
                        "                                   "));
            __ctrl19 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"ce" +
                        "nter\">\r\n                                    "));
            __ctrl20 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                <td align=\"center\">\r\n                   " +
                        "                 &nbsp;"));
            __ctrl21 = this.__BuildControl__control63();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                            </tr>\r\n                        </table>\r\n       " +
                        "             </td>\r\n                </table>\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control42(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox tbxName2;
            tbxName2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxName2")));
            System.Web.UI.WebControls.TextBox tbxRead2;
            tbxRead2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRead2")));
            System.Web.UI.WebControls.HiddenField hdfRead2;
            hdfRead2 = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfRead2")));
            System.Web.UI.WebControls.TextBox tbxWrite2;
            tbxWrite2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxWrite2")));
            System.Web.UI.WebControls.HiddenField hdfWrite2;
            hdfWrite2 = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfWrite2")));
            System.Web.UI.WebControls.TextBox tbxModify2;
            tbxModify2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxModify2")));
            System.Web.UI.WebControls.HiddenField hdfModify2;
            hdfModify2 = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfModify2")));
            System.Web.UI.WebControls.TextBox tbxManage2;
            tbxManage2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxManage2")));
            System.Web.UI.WebControls.HiddenField hdfManage2;
            hdfManage2 = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfManage2")));
            System.Web.UI.WebControls.TextBox tbxOrderNo2;
            tbxOrderNo2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxOrderNo2")));
            System.Web.UI.WebControls.TextBox tbxTotal2;
            tbxTotal2 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxTotal2")));
            System.Web.UI.WebControls.CheckBox cbxCensor2;
            cbxCensor2 = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxCensor2")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((tbxName2 != null)) {
                extractedValues["Name"] = tbxName2.Text;
            }
            if ((tbxRead2 != null)) {
                extractedValues["RuleReadText"] = tbxRead2.Text;
            }
            if ((hdfRead2 != null)) {
                extractedValues["RuleRead"] = hdfRead2.Value;
            }
            if ((tbxWrite2 != null)) {
                extractedValues["RuleWriteText"] = tbxWrite2.Text;
            }
            if ((hdfWrite2 != null)) {
                extractedValues["RuleWrite"] = hdfWrite2.Value;
            }
            if ((tbxModify2 != null)) {
                extractedValues["RuleModifyText"] = tbxModify2.Text;
            }
            if ((hdfModify2 != null)) {
                extractedValues["RuleModify"] = hdfModify2.Value;
            }
            if ((tbxManage2 != null)) {
                extractedValues["RuleManageText"] = tbxManage2.Text;
            }
            if ((hdfManage2 != null)) {
                extractedValues["RuleManage"] = hdfManage2.Value;
            }
            if ((tbxOrderNo2 != null)) {
                extractedValues["OrderNo"] = tbxOrderNo2.Text;
            }
            if ((tbxTotal2 != null)) {
                extractedValues["Total"] = tbxTotal2.Text;
            }
            if ((cbxCensor2 != null)) {
                extractedValues["Censor"] = cbxCensor2.Checked;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Name box in the insert layout. It has the same ID as the empty-data layout's box; the
        /// two never exist at the same time, because FormView1 builds only one layout per request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control65() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxName";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control65);
            __ctrl.Init += new System.EventHandler(this.NameTextBox_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// In Insert mode the row has no data item, so GetDataItem returns null and the box starts
        /// empty instead of copying a Name.
        /// </summary>
        public void __DataBinding__control65(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Required-name check for the insert layout. Because btnSave causes validation, a blank
        /// tbxName stops the Insert command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control66() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RequiredFieldValidator4";
            __ctrl.ControlToValidate = "tbxName";
            __ctrl.ErrorMessage = "*";
            __ctrl.ToolTip = "*必须填写分类名称";
            return __ctrl;
        }
        
        /// <summary>
        /// Download-user box for a new category, hooked to Readonly_Init like its edit twin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control67() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxRead1";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.EnableTheming = true;
            __ctrl.ToolTip = "下载人员不设置默认为全部用户";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control67);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Only fills the box when a data item exists, which does not happen in Insert mode.
        /// </summary>
        public void __DataBinding__control67(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Opens the user picker for the new category's download users. Replacing "ibtRead1" in the
        /// button's id gives the ids of hdfRead1 and tbxRead1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control68() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtRead1";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择下载人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtRead1\',\'hdfRead1\'),this.id.replace(\'ibtRead1\',\'tbxRead1\')]" +
                ");return false;";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control69() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfRead1";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control69);
            return __ctrl;
        }
        
        /// <summary>
        /// The same guarded RuleRead binding; in Insert mode it leaves the field empty.
        /// </summary>
        public void __DataBinding__control69(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(this.Eval("RuleRead"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Upload-user box for a new category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control70() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxWrite1";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.EnableTheming = true;
            __ctrl.ToolTip = "上传人员不设置默认为全部用户";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control70);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Guarded RuleWriteText binding, skipped when there is no data item.
        /// </summary>
        public void __DataBinding__control70(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Opens the user picker for upload users. The id replacement on "ibtWrite1" finds
        /// hdfWrite1 and tbxWrite1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control71() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtWrite1";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择上传人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtWrite1\',\'hdfWrite1\'),this.id.replace(\'ibtWrite1\',\'tbxW" +
                "rite1\')]);return false;";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control72() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfWrite1";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control72);
            return __ctrl;
        }
        
        /// <summary>
        /// Guarded RuleWrite binding.
        /// </summary>
        public void __DataBinding__control72(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(this.Eval("RuleWrite"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Modify-user box for a new category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control73() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxModify1";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control73);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Guarded RuleModifyText binding.
        /// </summary>
        public void __DataBinding__control73(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("RuleModifyText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Opens the user picker for modify users. The id replacement on "ibtModify1" finds
        /// hdfModify1 and tbxModify1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control74() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtModify1";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择修改人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtModify1\',\'hdfModify1\'),this.id.replace(\'ibtModify1\',\'tbx" +
                "Modify1\')]);return false;";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control75() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfModify1";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            return __ctrl;
        }
        
        /// <summary>
        /// Guarded RuleModify binding.
        /// </summary>
        public void __DataBinding__control75(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(this.Eval("RuleModify"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Manage-user box for a new category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control76() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxManage1";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control76);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Guarded RuleManageText binding.
        /// </summary>
        public void __DataBinding__control76(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("RuleManageText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Opens the user picker for manage users. The id replacement on "ibtManage1" finds
        /// hdfManage1 and tbxManage1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control77() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtManage1";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择管理人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtManage1\',\'hdfManage1\'),this.id.replace(\'ibtManage1\',\'tb" +
                "xManage1\')]);return false;";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control78() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfManage1";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control78);
            return __ctrl;
        }
        
        /// <summary>
        /// Guarded RuleManage binding.
        /// </summary>
        public void __DataBinding__control78(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(this.Eval("RuleManage"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Order box for a new category. Unlike the edit layout's order box, it runs Kind's
        /// OrderNoTextBox_Init at Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control79() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxOrderNo1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control79);
            __ctrl.Init += new System.EventHandler(this.OrderNoTextBox_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Guarded OrderNo binding; it leaves the box as Init set it when there is no data item.
        /// </summary>
        public void __DataBinding__control79(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Quota box for a new category. It also uses OrderNoTextBox_Init, the same handler as the
        /// order box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control80() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxTotal1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control80);
            __ctrl.Init += new System.EventHandler(this.OrderNoTextBox_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Guarded Total binding.
        /// </summary>
        public void __DataBinding__control80(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Total"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Active flag for a new category, with Kind's cbx_Censor_Init running at Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control81() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxCensor1";
            __ctrl.Text = "生效";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control81);
            __ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// The direct bool cast runs only when a data item exists, so in Insert mode the flag keeps
        /// whatever Init set.
        /// </summary>
        public void __DataBinding__control81(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox target;
            System.Web.UI.WebControls.FormView Container;
            target = ((System.Web.UI.WebControls.CheckBox)(sender));
            Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// CommandName "Cancel" leaves Insert mode and returns FormView1 to its DefaultMode, Edit.
        /// It skips validation, so a blank name does not stop it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control82() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "LinkButton2";
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "Cancel";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Text = "取消";
            return __ctrl;
        }
        
        /// <summary>
        /// CommandName "Insert" validates, calls the insert extractor and raises ItemInserting
        /// before InsertCommand runs. Its static client id and UniqueID match the edit layout's
        /// button, so the form's DefaultButton works in both modes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control83() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.CausesValidation = true;
            __ctrl.CommandName = "Insert";
            __ctrl.Text = " 保存 ";
            __ctrl.ToolTip = "Enter保存";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the insert layout: the same field rows as the edit layout, followed only by
        /// Cancel and Save. There are no New, Delete or top-level links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.WebControls.TextBox __ctrl1;
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            System.Web.UI.WebControls.TextBox __ctrl3;
            System.Web.UI.WebControls.ImageButton __ctrl4;
            System.Web.UI.WebControls.HiddenField __ctrl5;
            System.Web.UI.WebControls.TextBox __ctrl6;
            System.Web.UI.WebControls.ImageButton __ctrl7;
            System.Web.UI.WebControls.HiddenField __ctrl8;
            System.Web.UI.WebControls.TextBox __ctrl9;
            System.Web.UI.WebControls.ImageButton __ctrl10;
            System.Web.UI.WebControls.HiddenField __ctrl11;
            System.Web.UI.WebControls.TextBox __ctrl12;
            System.Web.UI.WebControls.ImageButton __ctrl13;
            System.Web.UI.WebControls.HiddenField __ctrl14;
            System.Web.UI.WebControls.TextBox __ctrl15;
            System.Web.UI.WebControls.TextBox __ctrl16;
            System.Web.UI.WebControls.CheckBox __ctrl17;
            System.Web.UI.WebControls.LinkButton __ctrl18;
            System.Web.UI.WebControls.Button __ctrl19;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(61816, 430, false));
            __ctrl1 = this.__BuildControl__control65();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl2 = this.__BuildControl__control66();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n   " +
                        "                     <td align=\"center\" width=\"30\">\r\n                         " +
                        "   下载</td>\r\n                        <td>\r\n                            "));
            __ctrl3 = this.__BuildControl__control67();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n          " +
                        "                  "));
            __ctrl4 = this.__BuildControl__control68();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl5 = this.__BuildControl__control69();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(62246, 278, false));
            __ctrl6 = this.__BuildControl__control70();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n          " +
                        "                  "));
            __ctrl7 = this.__BuildControl__control71();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl8 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(62524, 278, false));
            __ctrl9 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n          " +
                        "                  "));
            __ctrl10 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl11 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(62802, 278, false));
            __ctrl12 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n          " +
                        "                  "));
            __ctrl13 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl14 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(63080, 278, false));
            __ctrl15 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;数量"));
            __ctrl16 = this.__BuildControl__control80();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl17 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr>\r\n                        <td align=\"center\" width=\"30\">\r\n " +
                        "                           "));
            __ctrl18 = this.__BuildControl__control82();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                        <td align=\"center\">\r\n            " +
                        "                "));
            __ctrl19 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                </table>\r\n            "));
        }
        
        /// <summary>
        /// Reads the insert form into values keyed like the insert parameters. ParentId and Code
        /// are never produced here. Missing controls are skipped, and Censor is a bool.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control64(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.TextBox tbxName;
            tbxName = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxName")));
            System.Web.UI.WebControls.TextBox tbxRead1;
            tbxRead1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRead1")));
            System.Web.UI.WebControls.HiddenField hdfRead1;
            hdfRead1 = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfRead1")));
            System.Web.UI.WebControls.TextBox tbxWrite1;
            tbxWrite1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxWrite1")));
            System.Web.UI.WebControls.HiddenField hdfWrite1;
            hdfWrite1 = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfWrite1")));
            System.Web.UI.WebControls.TextBox tbxModify1;
            tbxModify1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxModify1")));
            System.Web.UI.WebControls.HiddenField hdfModify1;
            hdfModify1 = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfModify1")));
            System.Web.UI.WebControls.TextBox tbxManage1;
            tbxManage1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxManage1")));
            System.Web.UI.WebControls.HiddenField hdfManage1;
            hdfManage1 = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfManage1")));
            System.Web.UI.WebControls.TextBox tbxOrderNo1;
            tbxOrderNo1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxOrderNo1")));
            System.Web.UI.WebControls.TextBox tbxTotal1;
            tbxTotal1 = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxTotal1")));
            System.Web.UI.WebControls.CheckBox cbxCensor1;
            cbxCensor1 = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxCensor1")));
            System.Collections.Specialized.OrderedDictionary extractedValues;
            extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((tbxName != null)) {
                extractedValues["Name"] = tbxName.Text;
            }
            if ((tbxRead1 != null)) {
                extractedValues["RuleReadText"] = tbxRead1.Text;
            }
            if ((hdfRead1 != null)) {
                extractedValues["RuleRead"] = hdfRead1.Value;
            }
            if ((tbxWrite1 != null)) {
                extractedValues["RuleWriteText"] = tbxWrite1.Text;
            }
            if ((hdfWrite1 != null)) {
                extractedValues["RuleWrite"] = hdfWrite1.Value;
            }
            if ((tbxModify1 != null)) {
                extractedValues["RuleModifyText"] = tbxModify1.Text;
            }
            if ((hdfModify1 != null)) {
                extractedValues["RuleModify"] = hdfModify1.Value;
            }
            if ((tbxManage1 != null)) {
                extractedValues["RuleManageText"] = tbxManage1.Text;
            }
            if ((hdfManage1 != null)) {
                extractedValues["RuleManage"] = hdfManage1.Value;
            }
            if ((tbxOrderNo1 != null)) {
                extractedValues["OrderNo"] = tbxOrderNo1.Text;
            }
            if ((tbxTotal1 != null)) {
                extractedValues["Total"] = tbxTotal1.Text;
            }
            if ((cbxCensor1 != null)) {
                extractedValues["Censor"] = cbxCensor1.Checked;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Name box in the empty-data layout. It has no data binding, so it keeps only what the
        /// user posts, and NameTextBox_Init still runs at Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control85() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxName";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init += new System.EventHandler(this.NameTextBox_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Required-name check for the empty-data form. It blocks btnSave's Click while tbxName is
        /// blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control86() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RequiredFieldValidator5";
            __ctrl.ControlToValidate = "tbxName";
            __ctrl.ErrorMessage = "*";
            __ctrl.ToolTip = "*必须填写分类名称";
            return __ctrl;
        }
        
        /// <summary>
        /// Download-user box for a category created from the empty-data layout, with no binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control87() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxRead";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.EnableTheming = true;
            __ctrl.ToolTip = "下载人员不设置默认为全部用户";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the user picker with ids derived from "ibtRead", which become the ids of hdfRead
        /// and tbxRead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control88() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtRead";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择下载人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtRead\',\'hdfRead\'),this.id.replace(\'ibtRead\',\'tbxRead\')]" +
                ");return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden download-user value with no binding. Only the picker and the posted form give it
        /// a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control89() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfRead";
            return __ctrl;
        }
        
        /// <summary>
        /// Upload-user box for the empty-data layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control90() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxWrite";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.EnableTheming = true;
            __ctrl.ToolTip = "上传人员不设置默认为全部用户";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the user picker with ids derived from "ibtWrite", which become hdfWrite and
        /// tbxWrite.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control91() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtWrite";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择上传人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtWrite\',\'hdfWrite\'),this.id.replace(\'ibtWrite\',\'tbxWrite\')]" +
                ");return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden upload-user value for the empty-data layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control92() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfWrite";
            return __ctrl;
        }
        
        /// <summary>
        /// Modify-user box for the empty-data layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control93() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxModify";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the user picker with ids derived from "ibtModify", which become hdfModify and
        /// tbxModify.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control94() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtModify";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择修改人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtModify\',\'hdfModify\'),this.id.replace(\'ibtModify\',\'tbxMo" +
                "dify\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden modify-user value for the empty-data layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control95() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfModify";
            return __ctrl;
        }
        
        /// <summary>
        /// Manage-user box for the empty-data layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control96() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxManage";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the user picker with ids derived from "ibtManage", which become hdfManage and
        /// tbxManage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control97() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtManage";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择管理人员\',\'../../../com/SelectUs" +
                "er.aspx\',[this.id.replace(\'ibtManage\',\'hdfManage\'),this.id.replace(\'ibtManage\',\'tbxMan" +
                "age\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Hidden manage-user value for the empty-data layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control98() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfManage";
            return __ctrl;
        }
        
        /// <summary>
        /// Starts at "9999" and has no Init handler, so a category added this way defaults to that
        /// order number unless the user changes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control99() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxOrderNo";
            __ctrl.Text = "9999";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Starts at "999". OrderNoTextBox_Init runs at Init and can still change it before the
        /// page renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control100() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxTotal";
            __ctrl.Text = "999";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Init += new System.EventHandler(this.OrderNoTextBox_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Starts checked, so a category added from this layout is active unless the user clears
        /// the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control101() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxCensor";
            __ctrl.Checked = true;
            __ctrl.Text = "生效";
            return __ctrl;
        }
        
        /// <summary>
        /// Has no CommandName, so FormView1 raises no insert event and calls no extractor. The
        /// Click goes to InsertButton_Click, and validation still runs first because
        /// CausesValidation is true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControl__control102() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.CausesValidation = true;
            __ctrl.Text = " 保存 ";
            __ctrl.ToolTip = "Enter保存";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.Click += new System.EventHandler(this.InsertButton_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the empty-data layout shown when the select returns no row. It lays out the same
        /// fields as the insert layout and ends with a single Save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control84(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            System.Web.UI.WebControls.TextBox __ctrl1;
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            System.Web.UI.WebControls.TextBox __ctrl3;
            System.Web.UI.WebControls.ImageButton __ctrl4;
            System.Web.UI.WebControls.HiddenField __ctrl5;
            System.Web.UI.WebControls.TextBox __ctrl6;
            System.Web.UI.WebControls.ImageButton __ctrl7;
            System.Web.UI.WebControls.HiddenField __ctrl8;
            System.Web.UI.WebControls.TextBox __ctrl9;
            System.Web.UI.WebControls.ImageButton __ctrl10;
            System.Web.UI.WebControls.HiddenField __ctrl11;
            System.Web.UI.WebControls.TextBox __ctrl12;
            System.Web.UI.WebControls.ImageButton __ctrl13;
            System.Web.UI.WebControls.HiddenField __ctrl14;
            System.Web.UI.WebControls.TextBox __ctrl15;
            System.Web.UI.WebControls.TextBox __ctrl16;
            System.Web.UI.WebControls.CheckBox __ctrl17;
            System.Web.UI.WebControls.Button __ctrl18;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(63358, 430, false));
            __ctrl1 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl2 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                    </tr>\r\n                    <tr>\r\n   " +
                        "                     <td align=\"center\" width=\"30\">\r\n                         " +
                        "   下载</td>\r\n                        <td>\r\n                            "));
            __ctrl3 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n          " +
                        "                  "));
            __ctrl4 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl5 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(63788, 278, false));
            __ctrl6 = this.__BuildControl__control90();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n          " +
                        "                  "));
            __ctrl7 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl8 = this.__BuildControl__control92();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(64066, 278, false));
            __ctrl9 = this.__BuildControl__control93();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n          " +
                        "                  "));
            __ctrl10 = this.__BuildControl__control94();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl11 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(64344, 278, false));
            __ctrl12 = this.__BuildControl__control96();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <span style=\"color: #ff0000\">\r\n          " +
                        "                  "));
            __ctrl13 = this.__BuildControl__control97();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl14 = this.__BuildControl__control98();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(64622, 278, false));
            __ctrl15 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;数量"));
            __ctrl16 = this.__BuildControl__control100();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __ctrl17 = this.__BuildControl__control101();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                        "         <tr>\r\n                        <td width=\"30\" align=\"center\">\r\n      " +
                        "                  </td>\r\n                        <td align=\"center\">\r\n  " +
                        "                          &nbsp;"));
            __ctrl18 = this.__BuildControl__control102();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        </td>\r\n                    </tr>\r\n    " +
                        "            </table>\r\n            "));
        }
        
        /// <summary>
        /// Builds the category form bound to SqlDataSource1 and connects Kind's insert, update and
        /// delete handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FormView __BuildControlFormView1() {
            System.Web.UI.WebControls.FormView __ctrl;
            System.Web.UI.WebControls.FormViewDeletedEventHandler __handler1;
            System.Web.UI.WebControls.FormViewDeleteEventHandler __handler2;
            System.Web.UI.WebControls.FormViewInsertedEventHandler __handler3;
            System.Web.UI.WebControls.FormViewInsertEventHandler __handler4;
            System.Web.UI.WebControls.FormViewUpdatedEventHandler __handler5;
            __ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            // A bindable template pairs a builder with an extractor. That pairing lets FormView1
            // read the values back on Update without a handler doing it.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control42), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control42));
            // The insert layout is two-way as well; its extractor supplies the values for
            // InsertCommand.
            __ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control64), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control64));
            // The empty-data layout has a builder only, so nothing reads its controls
            // automatically. InsertButton_Click has to find them itself.
            __ctrl.EmptyDataTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control84));
            __ctrl.ID = "FormView1";
            __ctrl.DataSourceID = "SqlDataSource1";
            // In Edit as the default mode, a loaded row opens straight in the edit layout, and
            // Insert or Cancel returns here afterwards.
            __ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Edit;
            System.Web.UI.WebControls.FormView __ctrl1 = __ctrl;
            string[] __ctrl2;
            __ctrl2 = new string[1];
            __ctrl2[0] = "Code";
            // Code is the only data key. It becomes @original_Code for update and delete, which is
            // why neither layout needs a Code control.
            __ctrl1.DataKeyNames = __ctrl2;
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(220, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "center";
            // Wires ItemDeleting, ItemDeleted, ItemInserting, ItemInserted and ItemUpdated to
            // Kind's handlers. There is no ItemUpdating handler, so Update runs with only the
            // extracted values and the key.
            __handler1 = new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
            __handler2 = new System.Web.UI.WebControls.FormViewDeleteEventHandler(this.FormView1_ItemDeleting);
            __handler3 = new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            __handler4 = new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            __handler5 = new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            __ctrl.ItemInserting += __handler4;
            __ctrl.ItemUpdated += __handler5;
            __ctrl.ItemDeleted += __handler1;
            __ctrl.ItemInserted += __handler3;
            __ctrl.ItemDeleting += __handler2;
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form holding the data source, the tree and the category form, in that
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            System.Web.UI.WebControls.SqlDataSource __ctrl1;
            System.Web.UI.WebControls.TreeView __ctrl2;
            System.Web.UI.WebControls.FormView __ctrl3;
            System.Web.UI.IParserAccessor __parser;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            // DefaultButton uses the UniqueID "FormView1$btnSave", so pressing Enter triggers
            // whichever layout's save button is present. All three layouts give that button the
            // same ID.
            __ctrl.DefaultButton = "FormView1$btnSave";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The data source is added before the tree and FormView1. FormView1 finds it through
            // DataSourceID inside the same naming container.
            __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            __ctrl2 = this.__BuildControlTreeView1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __ctrl3 = this.__BuildControlFormView1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the whole page, starting with culture setup, then literal doctype and html
        /// markup, the head, and the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(app_oa_archive_admin_kind_aspx __ctrl) {
            // InitializeCulture runs before any control is created, so culture settings are in
            // place for the controls and their text.
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Sets up each request's page in order. The string resource pointer must be set before the
        /// control tree is built, because the layouts draw their markup from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_oa_archive_admin_kind_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the markup file as a dependency, so a change to Kind.aspx invalidates this
            // page type.
            this.AddWrappedFileDependencies(app_oa_archive_admin_kind_aspx.__fileDependencies);
            // Turns on request validation for form, query string and cookie values, which is
            // checked when those collections are read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed hash for this page's control layout. ASP.NET uses it with view state to
        /// recognize posts from the same page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1980568704;
        }
        
        /// <summary>
        /// Hands the request to the base page, which runs the full page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
