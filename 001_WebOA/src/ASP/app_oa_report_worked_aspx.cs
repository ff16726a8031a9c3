/*
 * Builds the control tree of a Web Forms page that lists report forms from the WebOA_Report table
 * in a paged, sortable grid, filtered by a send-date range, a form-name keyword and the signed-in
 * user's name. The first constructor call loads a shared string resource and file-dependency list
 * into static fields, and FrameworkInitialize then uses both to assemble the head, the search bar,
 * the SqlDataSource and the GridView. The date boxes, keyword box and UserName hidden field feed
 * the data source's select parameters by control ID. The grid binds to that data source through
 * DataSourceID, and its pager template holds page-size and page-index lists plus
 * first/previous/next/last links. Row templates write client-side onclick scripts that ask the
 * parent frame to open a form in a new tab, using each row's Id and Subject.
 */
#pragma warning disable 1591

namespace ASP {
    
    /// <summary>
    /// Page handler for the report-list page. It extends WebOA.App.OA.Report.Worked, whose members
    /// (SqlDataSource1, GridView1, the text boxes and the event handlers) this class fills and
    /// wires. IRequiresSessionState gives each request read-write session access, and IHttpHandler
    /// lets the page be dispatched directly for its virtual path.
    /// </summary>
    public class app_oa_report_worked_aspx : WebOA.App.OA.Report.Worked, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor call so that later instances skip reloading the
        /// string resource and dependency list; until it is true the two fields below are still
        /// null.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by all instances; FrameworkInitialize points the page at it so
        /// resource-based literal controls can read their markup from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the .aspx file, shared by all instances and added to each
        /// page in FrameworkInitialize so the page's cached build follows changes to that file.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the virtual path on every instance, and fills the static resource and dependency
        /// fields only on the first call. FrameworkInitialize reads both fields, so the constructor
        /// must finish before it runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_report_worked_aspx() {
            this.AppRelativeVirtualPath = "~/App/OA/Report/Worked.aspx";
            // Each new instance checks the static flag, so the resource is read at most once while
            // __initialized stays true, and every later page reuses the stored objects.
            if ((global::ASP.app_oa_report_worked_aspx.@__initialized == false)) {
                global::ASP.app_oa_report_worked_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Report/Worked.aspx";
                // The only dependency is the page's own .aspx path, so a change to that file alone
                // is tracked through this list.
                global::ASP.app_oa_report_worked_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_oa_report_worked_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast assumes the configured profile object is a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives page code the HttpApplication instance that is serving the current request.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Creates the empty page title element; it has no text here, so any title must be set on
        /// it later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first stylesheet link; the rel and type attributes are written out exactly as
        /// they are set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // The relative path climbs three levels from ~/App/OA/Report/Worked.aspx to the site
            // root, so it resolves to ~/content/weboa.min.css; moving the page to a different
            // folder depth would break this link and the one below.
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the stylesheet link for the date-time picker styles, with the same three-level
        /// relative path as the link above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the head element with the title, the two stylesheet links and then a block of
        /// literal markup, in that order; the order sets the order of the rendered tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Appends literal head markup read from the shared string resource rather than from an
            // inline string; it depends on SetStringResourcePointer having run first in
            // FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(59834, 594, false));
            return @__ctrl;
        }

        /// <summary>
        /// Select parameter bound to Date1's Text, giving the start of the send-date range.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date1";
            // An empty default together with the default null conversion turns a blank Date1 into
            // a null @Date1; the select then still runs, but DATEDIFF against null is never true,
            // so a blank start date returns no rows.
            @__ctrl.DefaultValue = "";
            @__ctrl.Name = "Date1";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        /// <summary>
        /// Select parameter bound to Date2's Text, giving the end of the range; a blank box also
        /// becomes null here and likewise empties the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date2";
            @__ctrl.Name = "Date2";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        /// <summary>
        /// Select parameter named Subject, taken from the keyword box tbx_Keyword.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.DefaultValue = "";
            @__ctrl.Name = "Subject";
            @__ctrl.PropertyName = "Text";
            // Keeping an empty keyword as an empty string makes the pattern '%' + '' + '%' = '%%',
            // which matches every non-null Subject; a null would make the concatenated pattern
            // null and match nothing.
            @__ctrl.ConvertEmptyStringToNull = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            // Select parameter read from the UserName hidden field's Value property, not its Text,
            // so it holds whatever the field's value is when the select runs.
            @__ctrl.ControlID = "UserName";
            @__ctrl.Name = "UserName";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the select parameter collection. SqlClient matches parameters by name, so the
        /// order here does not have to follow the order in the SQL text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parm;
            @__parm = this.@__BuildControl__control7();
            @__ctrl.Add(@__parm);
            global::System.Web.UI.WebControls.ControlParameter @__parm1;
            @__parm1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__parm1);
            global::System.Web.UI.WebControls.ControlParameter @__parm2;
            @__parm2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__parm2);
            global::System.Web.UI.WebControls.ControlParameter @__parm3;
            @__parm3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__parm3);
        }

        /// <summary>
        /// Key parameter for the delete command; its name comes from OldValuesParameterFormatString
        /// applied to the Id data key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the delete parameter collection with the single original_Id key parameter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parm;
            @__parm = this.@__BuildControl__control12();
            @__ctrl.Add(@__parm);
        }

        /// <summary>
        /// Update parameter for Subject; with the management column visible, its value would come
        /// from the tbxSubject edit box through the template extractor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            return @__ctrl;
        }

        /// <summary>
        /// Update parameter for Recipients, taken from the hdfRecipients hidden field of the row
        /// being edited.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control15() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Recipients";
            return @__ctrl;
        }

        /// <summary>
        /// Update parameter for RecipientsText, taken from the tbxRecipients edit box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecipientsText";
            return @__ctrl;
        }

        /// <summary>
        /// Update parameter for RuleWrite, taken from the hdfRuleWrite hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWrite";
            return @__ctrl;
        }

        /// <summary>
        /// Update parameter for RuleWriteText, taken from the tbxRuleWrite edit box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWriteText";
            return @__ctrl;
        }

        /// <summary>
        /// Update parameter for RevertTime; the value arrives as the text typed into tbxRevertTime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RevertTime";
            return @__ctrl;
        }

        /// <summary>
        /// Update parameter for Censor, the field shown by the hidden checkbox column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the update parameters, one for each SET column plus original_Id for the WHERE
        /// clause; each name must match a key in the dictionaries that the edit templates return.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parm;
            @__parm = this.@__BuildControl__control14();
            @__ctrl.Add(@__parm);
            global::System.Web.UI.WebControls.Parameter @__parm1;
            @__parm1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__parm1);
            global::System.Web.UI.WebControls.Parameter @__parm2;
            @__parm2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__parm2);
            global::System.Web.UI.WebControls.Parameter @__parm3;
            @__parm3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__parm3);
            global::System.Web.UI.WebControls.Parameter @__parm4;
            @__parm4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__parm4);
            global::System.Web.UI.WebControls.Parameter @__parm5;
            @__parm5 = this.@__BuildControl__control19();
            @__ctrl.Add(@__parm5);
            global::System.Web.UI.WebControls.Parameter @__parm6;
            @__parm6 = this.@__BuildControl__control20();
            @__ctrl.Add(@__parm6);
            global::System.Web.UI.WebControls.Parameter @__parm7;
            @__parm7 = this.@__BuildControl__control21();
            @__ctrl.Add(@__parm7);
        }

        /// <summary>
        /// Builds the SqlDataSource that supplies the grid. It holds the select, delete and update
        /// SQL with their parameters, reads its connection string from configuration, and reports
        /// each select through SqlDataSource1_Selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // Stores the control in the page's SqlDataSource1 member so other page code can reach
            // it without a FindControl call.
            this.SqlDataSource1 = @__ctrl;
            // In the select below, DATEDIFF(day, @Date1, SendTime) >= 0 keeps rows sent on or
            // after the start day, and DATEDIFF(day, @Date2, SendTime) <= 0 keeps rows sent on or
            // before the end day. Only day boundaries count, so both ends are whole days: a row
            // sent late in the evening of the end day gives 0 and is kept.
            @__ctrl.ID = "SqlDataSource1";
            // The Memo test wraps the user name in double quotes, so it matches the name only as a
            // whole quoted token: for user li the pattern is %"li"%, which does not match a Memo
            // that holds only "lin". Results come newest first by Id until the grid applies its
            // own sort.
            @__ctrl.SelectCommand = "SELECT Id, OrderNo, Subject, Addresser, AddresserText, SendTime, RevertTime" +
                ", RevertAmount, Recipients,RecipientsText, RuleWrite, RuleWriteText, Kind, Prio" +
                "rity, Censor FROM WebOA_Report WHERE (DATEDIFF(day, @Date1, SendTime) >= 0) AND" +
                " (DATEDIFF(day, @Date2, SendTime) <= 0) AND (Memo LIKE \'%\"\' + @UserName + \'\"%\'" +
                ") AND (Subject LIKE \'%\' + @Subject + \'%\') ORDER BY Id DESC";
            // Deletes a single row by its key; nothing in the visible page issues a delete
            // command.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Report] WHERE [Id] = @original_Id";
            // Makes the grid's old key values arrive as original_Id and similar names, which is
            // why the delete and update WHERE clauses use @original_Id rather than @Id.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Rewrites the editable columns of a single row identified by @original_Id; the id,
            // sender and send time are never changed by this command.
            @__ctrl.UpdateCommand = "UPDATE WebOA_Report SET Subject = @Subject, [Recipients] = @Recipients,[Recipients" +
                "Text] = @RecipientsText, [RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteT" +
                "ext, RevertTime = @RevertTime, Censor = @Censor WHERE Id = @original_Id";
            // Lets the select run even when @Date1 or @Date2 is null, so a blank date box yields
            // an empty grid instead of skipping the query.
            @__ctrl.CancelSelectOnNullParameter = false;
            // The data source keeps no view state of its own; on each request its parameters are
            // read again from the bound controls.
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control6(@__ctrl.SelectParameters);
            this.@__BuildControl__control11(@__ctrl.DeleteParameters);
            this.@__BuildControl__control13(@__ctrl.UpdateParameters);
            // Reads the ConnWebOA entry from the configuration's connection strings; a missing
            // entry fails here while the page is being built.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps SqlDataSource1_Selected attached only
            // once even if this builder runs more than once on the same control.
            @__ctrl.Selected -= this.SqlDataSource1_Selected;
            @__ctrl.Selected += this.SqlDataSource1_Selected;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlUserName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.UserName = @__ctrl;
            @__ctrl.ID = "UserName";
            @__ctrl.Init -= this.UserName_Init;
            @__ctrl.Init += this.UserName_Init;
            return @__ctrl;
        }

        /// <summary>
        /// Label shown at the left of the search bar; nothing in this builder sets its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_Total = @__ctrl;
            // The page's stylesheet theme is applied first, so the properties set after this call
            // override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Total";
            return @__ctrl;
        }

        /// <summary>
        /// Start-date box; its ID must stay Date1 because the select parameter finds the box by
        /// that ID. Date1_Init is attached to its Init event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= this.Date1_Init;
            @__ctrl.Init += this.Date1_Init;
            return @__ctrl;
        }

        /// <summary>
        /// End-date box; its ID must stay Date2 to match the second select parameter, and
        /// Date2_Init is attached to its Init event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date2";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= this.Date2_Init;
            @__ctrl.Init += this.Date2_Init;
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the keyword box; the text reads "Form name:" and the tooltip reads "Search
        /// condition: form name".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "表单名称：";
            @__ctrl.ToolTip = "查询条件：表单名称";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Keyword";
            @__ctrl.ToolTip = "查询条件：表单名称";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }

        /// <summary>
        /// Search button with no Click handler. Its postback is enough: changed control-parameter
        /// values mark the data source as changed, and the grid binds again with the new filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "搜索";
            return @__ctrl;
        }

        /// <summary>
        /// First page-size choice, 10 rows per page; the value must be a whole number because it is
        /// matched against the grid's PageSize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }

        /// <summary>
        /// Offers page sizes of 10, 20, 50 and 100. The grid's PageSize must always be one of these
        /// values, or setting SelectedValue while binding throws.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item;
            @__item = this.@__BuildControl__control25();
            @__ctrl.Add(@__item);
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control28();
            @__ctrl.Add(@__item3);
        }

        /// <summary>
        /// Page-size list placed in the pager row. AutoPostBack sends the choice at once to
        /// ddlPageSize_SelectedIndexChanged, and its DataBinding handler selects the grid's current
        /// size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control23() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control24(@__ctrl.Items);
            @__ctrl.DataBinding += this.@__DataBinding__control23;
            @__ctrl.SelectedIndexChanged -= this.ddlPageSize_SelectedIndexChanged;
            @__ctrl.SelectedIndexChanged += this.ddlPageSize_SelectedIndexChanged;
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the entry that matches the grid's PageSize. The binding container is the pager
        /// GridViewRow, whose parent is the grid's inner table and whose grandparent is the
        /// GridView, so the cast fails if the list is moved outside the pager template. With the
        /// initial PageSize of 20 the item "20" is selected.
        /// </summary>
        public void @__DataBinding__control23(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow __container;
            __container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = global::System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(__container.Parent.Parent)).PageSize, global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Page-index list in the pager row. It starts with no items and is given ddlPageIndex_Init
        /// on Init and ddlPageIndex_SelectedIndexChanged for its postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control29() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += this.@__DataBinding__control29;
            @__ctrl.Init -= this.ddlPageIndex_Init;
            @__ctrl.Init += this.ddlPageIndex_Init;
            @__ctrl.SelectedIndexChanged -= this.ddlPageIndex_SelectedIndexChanged;
            @__ctrl.SelectedIndexChanged += this.ddlPageIndex_SelectedIndexChanged;
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the entry whose value is the grid's zero-based PageIndex, found through the same
        /// row, table, grid chain as the page-size list. On the third page the value is "2", so an
        /// item with that value must already be in the list or the assignment throws.
        /// </summary>
        public void @__DataBinding__control29(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow __container;
            __container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = global::System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(__container.Parent.Parent)).PageIndex, global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Command name Page with argument First is handled by the GridView itself and moves to
        /// index 0. CausesValidation is false so paging is never blocked by validators.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control30() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirst";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "First";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "首页";
            return @__ctrl;
        }

        /// <summary>
        /// Page/Prev moves back one page; the GridView keeps the index from going below zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control31() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnPrev";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Prev";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "上一页";
            return @__ctrl;
        }

        /// <summary>
        /// Page/Next moves forward one page; the GridView keeps the index within the last page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control32() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNext";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Next";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "下一页";
            return @__ctrl;
        }

        /// <summary>
        /// Page/Last jumps to the final page, whose index is PageCount minus one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control33() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnLast";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Last";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "尾页";
            return @__ctrl;
        }

        /// <summary>
        /// Bulk-delete link, red, wired to lbtDeleteAll_Click. The confirm prompt asks whether to
        /// delete the selected items in bulk, and returning its result cancels the postback when
        /// the user declines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control34() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtDeleteAll";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的信息吗？\');";
            // Invisible, so the link is not rendered at all and its click handler cannot be
            // reached unless code sets Visible to true.
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("批量删除"));
            @__ctrl.Click -= this.lbtDeleteAll_Click;
            @__ctrl.Click += this.lbtDeleteAll_Click;
            return @__ctrl;
        }

        /// <summary>
        /// Pager template layout: the two lists and four paging links go in a dt element and the
        /// delete link in a dd element. The IDs are unique only within the pager row, which is what
        /// lets the row, table, grid chain in the binding handlers work.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                <dl class=""dl"">
                    <dt>
                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    </dt>
                    <dd>
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    </dd>
                </dl>
            "));
        }

        /// <summary>
        /// Link labelled "Fill in" for the hidden operation column; its script is set during
        /// binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control38() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtOperation";
            @__ctrl.Text = "填报";
            @__ctrl.DataBinding += this.@__DataBinding__control38;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a client call parent.addTab(tab id, title, url, "") followed by return false,
        /// which stops the link from posting back. For Id 42 and Subject Weekly the result is
        /// parent.addTab("ReportWork42", "填报：Weekly", "OA/Report/Work.aspx?Id=42", "");return
        /// false;
        /// </summary>
        public void @__DataBinding__control38(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The Subject goes through JavaScriptStringEncode, so quotes and backslashes in a
            // subject stay inside the string literal; the Id is added as its string form.
            @__ctrl.OnClientClick = global::System.Convert.ToString((("parent.addTab(\"ReportWork" + this.Eval("Id")) 
                        + (((("\", \"填报：" + global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture))) 
                        + ("\", \"OA/Report/Work.aspx?Id=" + this.Eval("Id"))) 
                        + ("\", \"\");return false;" + "")))), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Edit-mode template for the operation column; it builds the same single link as the item
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Second copy of the Fill in link, used in the item template; its ID matches the edit copy
        /// because each instance sits in its own row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control40() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtOperation";
            @__ctrl.Text = "填报";
            @__ctrl.DataBinding += this.@__DataBinding__control40;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the same addTab script as the edit-mode copy, giving each row a tab id made from
        /// ReportWork plus the row's Id.
        /// </summary>
        public void @__DataBinding__control40(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.OnClientClick = global::System.Convert.ToString((("parent.addTab(\"ReportWork" + this.Eval("Id")) 
                        + (((("\", \"填报：" + global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture))) 
                        + ("\", \"OA/Report/Work.aspx?Id=" + this.Eval("Id"))) 
                        + ("\", \"\");return false;" + "")))), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Item template for the operation column: whitespace, the Fill in link, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Sets the controls inside the operation column to 90 percent of the cell width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(global::System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }

        /// <summary>
        /// Centers the operation cells in a 35-pixel column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control43(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(35D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Operation column headed "Actions". Its edit and item templates are the same, and Visible
        /// false keeps it from rendering, so no Fill in link appears on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control36() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37), null);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39), null);
            @__ctrl.HeaderText = "操作";
            @__ctrl.InsertVisible = false;
            @__ctrl.Visible = false;
            this.@__BuildControl__control41(@__ctrl.ControlStyle);
            this.@__BuildControl__control42(@__ctrl.HeaderStyle);
            this.@__BuildControl__control43(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Centers the Id cells in a 40-pixel column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control45(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Read-only Id column headed "No."; clicking the header sorts by Id because sorting is
        /// enabled on the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control44() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Id";
            @__ctrl.HeaderText = "编号";
            @__ctrl.InsertVisible = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Id";
            this.@__BuildControl__control45(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Subject edit box, full width. The classes border and required are only CSS class names
        /// here; no server-side validator is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control48() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxSubject";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border required";
            @__ctrl.DataBinding += this.@__DataBinding__control48;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the box with the row's Subject only when a data item is current, so a box created
        /// without one keeps what it already holds.
        /// </summary>
        public void @__DataBinding__control48(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Returns the edited Subject under the key Subject for the update command. When the box is
        /// missing the dictionary comes back empty and no Subject value is supplied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control47(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxSubject")));
            System.Collections.Specialized.IOrderedDictionary @__dict;
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__dict["Subject"] = ((string)(@__ctrl.Text));
            }
            return @__dict;
        }

        /// <summary>
        /// Subject link in the item template, wired to __DataBinding__control50 so each row gets
        /// its own script and text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control50() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Subject";
            @__ctrl.DataBinding += this.@__DataBinding__control50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a view tab: for Id 42 and Subject Weekly the script is
        /// parent.addTab("ReportView42","浏览：Weekly", "OA/Report/View.aspx?id=42", "");return false;
        /// The return false keeps the click from posting back.
        /// </summary>
        public void @__DataBinding__control50(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.OnClientClick = global::System.Convert.ToString(((((("parent.addTab(\"ReportView" + this.Eval("Id").ToString()) 
                        + ((("\",\"浏览：" + global::System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Subject").ToString())) 
                        + ("\", \"OA/Report/View.aspx?id=" + this.Eval("Id").ToString()) 
                        + ("\", \"\");return false;" + ""))))))), global::System.Globalization.CultureInfo.CurrentCulture);
            // The link text is set only while a data item is current, but the script above is set
            // on every binding call.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control49(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Reads the Subject back from the link text in display mode; when the link is absent the
        /// dictionary is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control49(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbt_Subject")));
            System.Collections.Specialized.IOrderedDictionary @__dict;
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__dict["Subject"] = ((string)(@__ctrl.Text));
            }
            return @__dict;
        }

        /// <summary>
        /// Form-name column: a link in display mode and a text box in edit mode, each with its own
        /// value extractor, sorted by Subject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control46() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control47), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control47));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control49));
            @__ctrl.HeaderText = "表单名称";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }

        /// <summary>
        /// Recipients text box for edit mode, 90 percent wide; Readonly_Init is attached to its
        /// Init event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control53() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRecipients";
            @__ctrl.CssClass = "border required";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += this.@__DataBinding__control53;
            @__ctrl.Init -= this.Readonly_Init;
            @__ctrl.Init += this.Readonly_Init;
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the readable recipient names from RecipientsText; the matching Recipients value
        /// goes into the hidden field hdfRecipients.
        /// </summary>
        public void @__DataBinding__control53(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RecipientsText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Picker button that opens a user-selection popup in the parent window. EnableViewState is
        /// false because it holds no state between postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control54() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtRecipients";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // Turns the button's own client id into the ids of the hidden field and text box in
            // the same row by replacing the ibtRecipients part, so whatever prefix the row adds,
            // the popup gets the two sibling controls to fill. The return false prevents a
            // postback.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择填报人\',\'../../com/SelectUser.aspx" +
                "\',[this.id.replace(\'ibtRecipients\',\'hdfRecipients\'),this.id.replace(\'ibtRecipient" +
                "s\',\'tbxRecipients\')]);return false;";
            @__ctrl.ToolTip = "点击选择填报人";
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field holding the Recipients value for the row being edited; the picker writes it
        /// on the client and the extractor reads it on update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control55() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRecipients";
            @__ctrl.DataBinding += this.@__DataBinding__control55;
            return @__ctrl;
        }
        
        public void @__DataBinding__control55(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("Recipients"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Collects RecipientsText from the visible box and Recipients from the hidden field, each
        /// only if that control is found, so a missing control leaves its key out of the update
        /// values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control52(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRecipients")));
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = ((global::System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRecipients")));
            System.Collections.Specialized.IOrderedDictionary @__dict;
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__dict["RecipientsText"] = ((string)(@__ctrl.Text));
            }
            if ((@__ctrl1 != null)) {
                @__dict["Recipients"] = ((string)(@__ctrl1.Value));
            }
            return @__dict;
        }

        /// <summary>
        /// Label that shows the recipient names in display mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control57() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRecipientsText";
            @__ctrl.DataBinding += this.@__DataBinding__control57;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cuts the names to 20 characters and adds an ellipsis: a 25-character list shows its
        /// first 20 characters plus "…", and a list of exactly 20 characters is shown unchanged.
        /// The mouseover tooltip shows the full list, JavaScript-encoded, after the prefix
        /// "Recipients:".
        /// </summary>
        public void @__DataBinding__control57(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString((((this.Eval("RecipientsText").ToString().Length <= 20) 
                        ? this.Eval("RecipientsText").ToString() : (this.Eval("RecipientsText").ToString().Substring(0, 20) + "…"))), global::System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", string.Format("parent.tip(window.frameElement.contentWindow, this, \"填报人：{0}\")", global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(this.Eval("RecipientsText"), global::System.Globalization.CultureInfo.CurrentCulture))));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control56(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Recipients column: the edit template has the text box, picker and hidden field with an
        /// extractor, the item template has the truncated label with none, and the column sorts by
        /// RecipientsText.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control51() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control52), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control52));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control56), null);
            @__ctrl.HeaderText = "填报人";
            @__ctrl.SortExpression = "RecipientsText";
            return @__ctrl;
        }

        /// <summary>
        /// RuleWrite text box for edit mode; it uses the same Readonly_Init handler as the
        /// recipients box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control60() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRuleWrite";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += this.@__DataBinding__control60;
            @__ctrl.Init -= this.Readonly_Init;
            @__ctrl.Init += this.Readonly_Init;
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the readable RuleWriteText names; the matching RuleWrite value goes into
        /// hdfRuleWrite.
        /// </summary>
        public void @__DataBinding__control60(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RuleWriteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Picker button for the submitted-by list; it works like the recipients picker, with its
        /// own popup title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control61() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtRuleWrite";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // Replacing ibtRuleWrite in the button's client id yields the ids of hdfRuleWrite and
            // tbxRuleWrite in the same row, which the popup fills with the chosen users.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择已报人\',\'../../com/SelectUser.aspx" +
                "\',[this.id.replace(\'ibtRuleWrite\',\'hdfRuleWrite\'),this.id.replace(\'ibtRuleWrite" +
                "\',\'tbxRuleWrite\')]);return false;";
            @__ctrl.ToolTip = "点击选择填报人";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control62() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRuleWrite";
            @__ctrl.DataBinding += this.@__DataBinding__control62;
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the RuleWrite value into the hidden field only while a data item is current.
        /// </summary>
        public void @__DataBinding__control62(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("RuleWrite"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Collects RuleWriteText and RuleWrite for the update, leaving out the key of any control
        /// that is not found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control59(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRuleWrite")));
            global::System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = ((global::System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRuleWrite")));
            System.Collections.Specialized.IOrderedDictionary @__dict;
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__dict["RuleWriteText"] = ((string)(@__ctrl.Text));
            }
            if ((@__ctrl1 != null)) {
                @__dict["RuleWrite"] = ((string)(@__ctrl1.Value));
            }
            return @__dict;
        }

        /// <summary>
        /// Blue label showing RevertAmount in display mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control64() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRevertAmount";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.DataBinding += this.@__DataBinding__control64;
            return @__ctrl;
        }
        
        /// <summary>
        /// The label shows the count, and its tooltip lists the names from RuleWriteText after the
        /// prefix "Submitted by:", so the number and the names come from different columns of the
        /// same row.
        /// </summary>
        public void @__DataBinding__control64(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RevertAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", string.Format("parent.tip(window.frameElement.contentWindow, this, \"已报人：{0}\")", global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(this.Eval("RuleWriteText"), global::System.Globalization.CultureInfo.CurrentCulture))));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control63(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Returns the label text under RevertAmount. The update command has no RevertAmount
        /// parameter, so this value is not written back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control63(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblRevertAmount")));
            System.Collections.Specialized.IOrderedDictionary @__dict;
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__dict["RevertAmount"] = ((string)(@__ctrl.Text));
            }
            return @__dict;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control65(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Submitted column headed "已报人". Display mode shows the count and edit mode shows the
        /// picker; both sort by RevertAmount, and cells are centered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control58() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control59));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control63), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control63));
            @__ctrl.HeaderText = "已报人";
            @__ctrl.SortExpression = "RevertAmount";
            this.@__BuildControl__control65(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Deadline edit box. The classes required and dateISO are only class names here; the
        /// server does not check the date format.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control68() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRevertTime";
            @__ctrl.CssClass = "border required dateISO";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += this.@__DataBinding__control68;
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats RevertTime with {0:d}, the current culture's short date, so the edit box shows
        /// the date without a time.
        /// </summary>
        public void @__DataBinding__control68(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RevertTime", "{0:d}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control67(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Returns the deadline text as typed, under the key RevertTime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control67(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRevertTime")));
            System.Collections.Specialized.IOrderedDictionary @__dict;
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__dict["RevertTime"] = ((string)(@__ctrl.Text));
            }
            return @__dict;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control70() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRevertTime";
            @__ctrl.DataBinding += this.@__DataBinding__control70;
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the deadline in the same short-date format as the edit box.
        /// </summary>
        public void @__DataBinding__control70(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RevertTime", "{0:d}"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control69(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Reads the displayed deadline text back under RevertTime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control69(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblRevertTime")));
            System.Collections.Specialized.IOrderedDictionary @__dict;
            @__dict = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__dict["RevertTime"] = ((string)(@__ctrl.Text));
            }
            return @__dict;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control71(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Deadline column headed "截止时间", 70 pixels wide, sorted by RevertTime.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control66() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control67), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control67));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control69), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control69));
            @__ctrl.HeaderText = "截止时间";
            @__ctrl.SortExpression = "RevertTime";
            this.@__BuildControl__control71(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control73(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Read-only creator column that shows AddresserText and sorts by it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control72() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AddresserText";
            @__ctrl.HeaderText = "创建人";
            @__ctrl.SortExpression = "AddresserText";
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control73(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control75(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Read-only creation-time column for SendTime, the same field the date filter compares
        /// against.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control74() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "创建时间";
            @__ctrl.SortExpression = "SendTime";
            @__ctrl.ReadOnly = true;
            // {0:d} shows only the short date in the current culture, which matches the day-level
            // DATEDIFF filter.
            @__ctrl.DataFormatString = "{0:d}";
            this.@__BuildControl__control75(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control77(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Checkbox column bound to Censor, headed "Review"; Visible false keeps it off the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxField @__BuildControl__control76() {
            global::System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxField();
            @__ctrl.DataField = "Censor";
            @__ctrl.HeaderText = "审核";
            @__ctrl.SortExpression = "Censor";
            @__ctrl.Visible = false;
            this.@__BuildControl__control77(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Update button in edit mode. CommandName Update makes the grid gather the extracted
        /// values and run the data source's update command; CausesValidation true runs any
        /// validators first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control80() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "更新";
            return @__ctrl;
        }

        /// <summary>
        /// Cancel link that leaves edit mode without saving; validation is skipped.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control81() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "取消";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control79(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Edit link with CommandName Edit, which puts the row into edit mode and switches every
        /// column to its edit template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control83() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Edit";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Edit";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.Text = "编辑";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control84() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Modify";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("修改"));
            @__ctrl.DataBinding += this.@__DataBinding__control84;
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens an edit tab instead of editing inline: for Id 42 and Subject Weekly the script is
        /// parent.addTab("ReportEdit42", "修改：Weekly", "OA/Report/Post.aspx?mode=edit&amp;id=42",
        /// "");return false;
        /// </summary>
        public void @__DataBinding__control84(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer __container;
            __container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.OnClientClick = global::System.Convert.ToString((("parent.addTab(\"ReportEdit" + this.Eval("Id")) 
                        + (((("\", \"修改：" + global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture))) 
                        + ("\", \"OA/Report/Post.aspx?mode=edit&id=" + this.Eval("Id"))) 
                        + ("\", \"\");return false;" + "")))), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control82(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control85(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control86(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Management column holding Edit and Modify, or Update and Cancel in edit mode. Visible
        /// false keeps all of these out of the page, so rows cannot enter edit mode through it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control78() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control79), null);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control82), null);
            @__ctrl.HeaderText = "管理";
            @__ctrl.ShowHeader = false;
            @__ctrl.Visible = false;
            this.@__BuildControl__control85(@__ctrl.HeaderStyle);
            this.@__BuildControl__control86(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Row-selection checkbox used in the edit template of the select column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control89() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control88(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Header checkbox whose client onclick calls CheckAll(this); its tooltip reads "Select
        /// all/none".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control91() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheckAll";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control90(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        /// <summary>
        /// Row-selection checkbox for the item template; it has the same ID as the edit copy
        /// because each instance sits in its own row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control93() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control92(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control94(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Select column with a select-all header and a checkbox on each row; it is hidden, like
        /// the bulk-delete link that would act on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control87() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control88), null);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control90));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control92), null);
            @__ctrl.HeaderText = "选择";
            @__ctrl.Visible = false;
            this.@__BuildControl__control94(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the columns in display order: actions, Id, form name, recipients, submitted,
        /// deadline, creator, created, review, management, select. Actions, review, management and
        /// select are hidden, leaving seven columns visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__field;
            @__field = this.@__BuildControl__control36();
            @__ctrl.Add(@__field);
            global::System.Web.UI.WebControls.BoundField @__field1;
            @__field1 = this.@__BuildControl__control44();
            @__ctrl.Add(@__field1);
            global::System.Web.UI.WebControls.TemplateField @__field2;
            @__field2 = this.@__BuildControl__control46();
            @__ctrl.Add(@__field2);
            global::System.Web.UI.WebControls.TemplateField @__field3;
            @__field3 = this.@__BuildControl__control51();
            @__ctrl.Add(@__field3);
            global::System.Web.UI.WebControls.TemplateField @__field4;
            @__field4 = this.@__BuildControl__control58();
            @__ctrl.Add(@__field4);
            global::System.Web.UI.WebControls.TemplateField @__field5;
            @__field5 = this.@__BuildControl__control66();
            @__ctrl.Add(@__field5);
            global::System.Web.UI.WebControls.BoundField @__field6;
            @__field6 = this.@__BuildControl__control72();
            @__ctrl.Add(@__field6);
            global::System.Web.UI.WebControls.BoundField @__field7;
            @__field7 = this.@__BuildControl__control74();
            @__ctrl.Add(@__field7);
            global::System.Web.UI.WebControls.CheckBoxField @__field8;
            @__field8 = this.@__BuildControl__control76();
            @__ctrl.Add(@__field8);
            global::System.Web.UI.WebControls.TemplateField @__field9;
            @__field9 = this.@__BuildControl__control78();
            @__ctrl.Add(@__field9);
            global::System.Web.UI.WebControls.TemplateField @__field10;
            @__field10 = this.@__BuildControl__control87();
            @__ctrl.Add(@__field10);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control95(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }

        /// <summary>
        /// Edit, empty-data, footer, selected-row and pager-adjacent styles all use the grid_foot
        /// class, while normal and alternating rows use grid_body and grid_even.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control96(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control97(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control98(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control99(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "grid_head";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control100(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control101(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// Builds the grid, stores it in GridView1, binds it to SqlDataSource1 by ID, and applies
        /// the columns, row styles and the GridView1_DataBound handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Replaces the standard pager with the template built above, so the lists and paging
            // links appear in the pager row.
            @__ctrl.PagerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            global::System.Web.UI.WebControls.GridView @__parser = @__ctrl;
            string[] @__keys;
            @__keys = new string[3];
            @__keys[0] = "Id";
            @__keys[1] = "Addresser";
            @__keys[2] = "Subject";
            // Keeps Id, Addresser and Subject as data keys for each row; Id is the key the update
            // and delete commands receive as original_Id.
            @__parser.DataKeyNames = @__keys;
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // Paging and sorting both act on the full result set held in memory by the data
            // source, so every select reads all matching rows before one page of 20 is shown.
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 20;
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "table";
            this.@__BuildControl__control35(@__ctrl.Columns);
            this.@__BuildControl__control95(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control96(@__ctrl.EditRowStyle);
            this.@__BuildControl__control97(@__ctrl.EmptyDataRowStyle);
            this.@__BuildControl__control98(@__ctrl.FooterStyle);
            this.@__BuildControl__control99(@__ctrl.HeaderStyle);
            this.@__BuildControl__control100(@__ctrl.RowStyle);
            this.@__BuildControl__control101(@__ctrl.SelectedRowStyle);
            // Detaches before attaching so GridView1_DataBound runs once per bind.
            @__ctrl.DataBound -= this.GridView1_DataBound;
            @__ctrl.DataBound += this.GridView1_DataBound;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the form: the data source and hidden user field first, then the search bar, then
        /// the grid. The Enter key triggers btnSearch and focus starts in the keyword box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.DefaultButton = "btnSearch";
            // The onsubmit attribute set next calls parent.popup with only the frame's window and
            // then returns true, so the postback always goes ahead after the call.
            @__ctrl.DefaultFocus = "tbx_Keyword";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        "));
            // The data source is added to the form before the controls it reads, but it finds them
            // by ID, so their order in the markup does not matter.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl1;
            @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlUserName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
        <dl class=""dl form_bar"">
            <dt>"));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbl_Total();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"</dt>
            <dd>
                从"));
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlDate1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                到"));
            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlDate2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                &nbsp;"));
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.@__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
                "));
            global::System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
            </dd>
        </dl>
        "));
            global::System.Web.UI.WebControls.GridView @__ctrl9;
            @__ctrl9 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
    "));
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the page: literal doctype and html markup, the head, the body with the form,
        /// and closing markup, added in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.app_oa_report_worked_aspx @__ctrl) {
            // Culture is set before any control is built, so the culture-aware conversions and
            // {0:d} formats in the bindings use it.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

<!DOCTYPE html>

<html>
"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
<body>
"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }
        
        /// <summary>
        /// Builds the page in a required order: base setup, then the string-resource pointer that
        /// the head literal needs, then the control tree, then the file dependencies, then request
        /// validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_oa_report_worked_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_oa_report_worked_aspx.@__fileDependencies);
            // Turns on request validation for form, query-string and cookie values, so posted
            // input containing markup-like content is rejected when it is read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value that the framework uses to identify this page type, for example
        /// when checking view state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1551323260;
        }
        
        /// <summary>
        /// Passes the request straight to the base page's processing pipeline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
