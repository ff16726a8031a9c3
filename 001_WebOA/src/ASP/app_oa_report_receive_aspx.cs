/*
 * Builds the page that lists report forms sent for filling in. It has a head with two stylesheets,
 * a search bar (a date range and a form-name keyword) and a sortable, pageable grid fed by a SQL
 * data source. FrameworkInitialize drives the construction: it points the page at its shared
 * string resource, then calls the tree builder. That builder calls one method per control in
 * document order, so each control is created, skinned, configured and attached to its parent
 * before the next. On every select the grid's data source reads the current Text of Date1, Date2
 * and tbx_Keyword. Per-row binding handlers then turn columns into label text and client scripts
 * that call functions on the parent window.
 */
namespace ASP {
    #line 13 "U:\Project\OA\App\OA\Report\Receive.aspx"
    #line hidden
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Web.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    
    
    #line 1 "U:\Project\OA\App\OA\Report\Receive.aspx"
    #line hidden
    /// <summary>
    /// The page handler class, layered over WebOA.App.OA.Report.Receive, which holds the control
    /// fields (SqlDataSource1, GridView1, Date1 and the rest) and the event handlers wired below.
    /// IRequiresSessionState gives each request read-write session access, and IHttpHandler lets
    /// the runtime hand the request straight to ProcessRequest.
    /// </summary>
    public class app_oa_report_receive_aspx : WebOA.App.OA.Report.Receive, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Raised by the first instance constructed in the AppDomain. From then on, later instances
        /// skip loading the two shared fields below.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared string resource holding literal markup. Each instance points at it in
        /// FrameworkInitialize, and resource-based literal controls read their text from it, so it
        /// must be loaded before any control tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped list of the files this page depends on, loaded once and registered on every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 1 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        public app_oa_report_receive_aspx() {
            #line 1 "U:\Project\OA\App\OA\Report\Receive.aspx"
            #line hidden
            // Set on every instance, not only the first, because relative URL resolution and page
            // lookup go through this app-relative path.
            this.AppRelativeVirtualPath = "~/App/OA/Report/Receive.aspx";
            // Only the first instance pays for reading the resource and wrapping the dependency
            // list; every later instance reuses the cached objects.
            if ((app_oa_report_receive_aspx.@__initialized == false)) {
                // The resource is read once and stored in a static field, so all instances share
                // the same object instead of each reading its own.
                app_oa_report_receive_aspx.@__stringResource = this.ReadStringResource();
                app_oa_report_receive_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                            "~/App/OA/Report/Receive.aspx"});
                // The flag goes up only after both shared fields have been assigned.
                app_oa_report_receive_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Exposes the request's profile typed as DefaultProfile. The cast throws
        /// InvalidCastException if the profile object configured for the site is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Shortcut to the HttpApplication instance that is serving the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            [System.Diagnostics.DebuggerNonUserCode()]
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Bare title element with no text of its own. It is added first inside the head, so it
        /// renders before the stylesheet links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 2 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the site-wide stylesheet. The href climbs three folders from the page's folder:
        /// from ~/App/OA/Report/ the first ../ reaches ~/App/OA/, the second ~/App/, and the third
        /// the root, so the file served is ~/content/weboa.min.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 4 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line 4 "U:\Project\OA\App\OA\Report\Receive.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line 4 "U:\Project\OA\App\OA\Report\Receive.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line 4 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Href = "../../../content/weboa.min.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Link to the date-picker widget's stylesheet, found by the same three-level climb to the
        /// root content folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 5 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            
            #line 5 "U:\Project\OA\App\OA\Report\Receive.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            
            #line 5 "U:\Project\OA\App\OA\Report\Receive.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            
            #line 5 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head. The order of AddParsedSubObject calls is the render order: title,
        /// the weboa stylesheet, the date-picker stylesheet, then a block of literal markup.
        /// Because the date-picker sheet comes second, its rules win over the weboa sheet where
        /// both have equal specificity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 1 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 4 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 5 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 6 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // This literal takes its markup from the shared string resource.
            // SetStringResourcePointer in FrameworkInitialize must therefore run before this
            // builder, or the control has nothing to read from.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(56940, 325, true));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 29 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            
            #line 29 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ControlID = "Date1";
            
            #line 29 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Empty-to-null conversion stays on for this parameter, so a blank box ends up as
            // NULL, and so does this empty default. With NULL, DateDiff yields NULL and the
            // lower-bound test is never true, so no row passes it.
            @__ctrl.DefaultValue = "";
            
            #line 29 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Name = "Date1";
            
            #line 29 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper-bound parameter, read from Date2's Text. It has no default; a blank box still
        /// becomes NULL through the default empty-to-null conversion and fails the &lt;= 0 test the
        /// same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 30 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control8() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            
            #line 30 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ControlID = "Date2";
            
            #line 30 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Name = "Date2";
            
            #line 30 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 31 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control9() {
            System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ControlParameter();
            
            #line 31 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ControlID = "tbx_Keyword";
            
            #line 31 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // A blank keyword stays an empty string, so the clause becomes LIKE '%%' and matches
            // every non-null Subject: an empty box lists all forms in the date range. Were it
            // NULL, '%' + NULL + '%' would be NULL and nothing would match.
            @__ctrl.ConvertEmptyStringToNull = false;
            
            #line 31 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Name = "Subject";
            
            #line 31 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.PropertyName = "Text";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the select parameters in the order Date1, Date2, Subject. They are matched to the
        /// @ placeholders by name, not by position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control6(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            #line 29 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            
            #line 30 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.ControlParameter @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            
            #line 31 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.ControlParameter @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Configures the data source that the grid names by ID. Because it keeps no view state, it
        /// rereads the three text boxes every time the grid asks for data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Publishes the instance on the inherited field, so members of the layered base class
            // work with this same object.
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "SqlDataSource1";
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Both date bounds are inclusive whole days. DateDiff(day, @Date1, SendTime) counts
            // midnight boundaries crossed from Date1 to SendTime: a form sent late on the Date1
            // day gives 0 and passes >= 0, while one sent the evening before gives -1 and is
            // dropped. Symmetrically, a SendTime on the Date2 day gives 0 and passes <= 0. Values
            // travel as command parameters. A % or _ typed into the keyword still acts as a LIKE
            // wildcard.
            @__ctrl.SelectCommand = "SELECT Id, Subject, AddresserText,RecipientsText, SendTime,RevertTime, RevertAmount" +
                ", RuleWrite,RuleWriteText FROM WebOA_Report WHERE ((DateDiff(day,@Date1,SendTim" +
                "e) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND (Subject LIKE \'%\' + @Subj" +
                "ect + \'%\'))";
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // With false, the select still runs when a parameter is NULL. The default, true, would
            // skip the query entirely and hand the grid no data.
            @__ctrl.CancelSelectOnNullParameter = false;
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // No view state for the source, so cached parameter values never stand in for the
            // boxes' current text.
            @__ctrl.EnableViewState = false;
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control6(@__ctrl.SelectParameters);
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Reads the ConnWebOA entry from the connectionStrings configuration section while the
            // tree is being built. If that entry is missing, this call throws and the page fails
            // before any query runs.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Removing before adding keeps exactly one subscription: -= on a handler that is not
            // attached does nothing, and += then attaches it once. Each handler wiring below
            // follows this pattern.
            @__ctrl.Init -= new System.EventHandler(this.SqlDataSource1_Init);
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Selected fires after each query finishes. Its event arguments carry the command, the
            // affected-row count and any exception to SqlDataSource1_Selected.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label at the head of the search bar. It gets no text here, so its content is set at run
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 34 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 34 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.lbl_Total = @__ctrl;
            
            #line default
            #line hidden
            
            #line 34 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // The theme's stylesheet skin is applied before any explicit property is set, so
            // values assigned afterwards in this builder override the skin. Every control builder
            // below keeps this order.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 34 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "lbl_Total";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-date box. Its Init handler runs when the control initializes, which is before the
        /// data source reads Text during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 37 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.TextBox @__BuildControlDate1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 37 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.Date1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 37 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 37 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "Date1";
            
            #line 37 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 37 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "border";
            
            #line 37 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Init -= new System.EventHandler(this.Date1_Init);
            
            #line 37 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Init += new System.EventHandler(this.Date1_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// End-date box, the upper bound of the filter, sized and styled like Date1 so the two sit
        /// as a pair in the bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 38 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.TextBox @__BuildControlDate2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 38 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.Date2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 38 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 38 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "Date2";
            
            #line 38 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 38 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "border";
            
            #line 38 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Init -= new System.EventHandler(this.Date2_Init);
            
            #line 38 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Init += new System.EventHandler(this.Date2_Init);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the keyword box, with a tooltip naming the search criterion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 39 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 39 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.Label13 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 39 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 39 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "Label13";
            
            #line 39 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "表单名称：";
            
            #line 39 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ToolTip = "查询条件：表单名称";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 40 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 40 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.tbx_Keyword = @__ctrl;
            
            #line default
            #line hidden
            
            #line 40 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 40 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "tbx_Keyword";
            
            #line 40 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ToolTip = "查询条件：表单名称";
            
            #line 40 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line 40 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "border";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button with no click handler. Its postback alone refreshes the grid, because the
        /// data source rereads the boxes on every select. The form's DefaultButton makes Enter in
        /// any box act as a click on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 41 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 41 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.btnSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 41 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 41 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "btnSearch";
            
            #line 41 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "搜索";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First page-size option. Each value is the row count handed to the grid's PageSize, and
        /// the text shows that count to the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 50 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 50 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Value = "10";
            
            #line 50 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "每页10条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 51 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 51 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Value = "20";
            
            #line 51 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "每页20条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 52 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 52 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Value = "50";
            
            #line 52 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "每页50条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 53 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 53 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Value = "100";
            
            #line 53 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "每页100条";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four page-size options (10, 20, 50 and 100) in ascending order. The grid's
        /// starting PageSize of 20 must remain one of these values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 48 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control12(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 50 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            
            #line 51 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            
            #line 52 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
            
            #line 53 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Page-size list inside the pager template. AutoPostBack submits the form as soon as the
        /// choice changes, and ddlPageSize_SelectedIndexChanged handles it. TemplateControl = this
        /// lets the handler references resolve against this page even though the list lives inside
        /// a grid row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control11() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "ddlPageSize";
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "border";
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control12(@__ctrl.Items);
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // The selection is restored each time the pager row binds, so the list always shows
            // whatever PageSize the grid holds at that moment.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Finds the grid from inside the pager. The binding container is the pager GridViewRow;
        /// its Parent is the grid's inner table, and that table's Parent is the GridView. Assigning
        /// SelectedValue throws if no item has that value, so PageSize must be 10, 20, 50 or 100.
        /// The starting 20 selects the second item.
        /// </summary>
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow @__container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));

            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SelectedValue = global::System.Convert.ToString(((System.Web.UI.WebControls.GridView)(@__container.Parent.Parent)).PageSize, global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Page-number list with no items of its own. ddlPageIndex_Init is wired to run at Init,
        /// which comes before the pager binding that sets the list's selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.DropDownList @__BuildControl__control17() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "ddlPageIndex";
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "border";
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Selects the current page, reaching the grid by the same row, table, grid climb.
        /// PageIndex is zero-based, so the list's values must be zero-based too: on the third page
        /// the value looked for is 2.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow @__container = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));

            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SelectedValue = global::System.Convert.ToString(((System.Web.UI.WebControls.GridView)(@__container.Parent.Parent)).PageIndex, global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First-page link. The GridView handles CommandName Page with the arguments First, Prev,
        /// Next and Last as its own paging commands, so no click handler is needed.
        /// CausesValidation false lets the postback go through even if validators fail; the other
        /// three links do the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 60 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control18() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 60 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 60 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 60 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "btnFirst";
            
            #line 60 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CausesValidation = false;
            
            #line 60 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CommandArgument = "First";
            
            #line 60 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CommandName = "Page";
            
            #line 60 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "首页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Previous-page link. The grid moves back only while PageIndex is above 0, so on the first
        /// page the index stays at 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 61 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control19() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 61 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 61 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 61 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "btnPrev";
            
            #line 61 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CausesValidation = false;
            
            #line 61 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CommandArgument = "Prev";
            
            #line 61 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CommandName = "Page";
            
            #line 61 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "上一页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Next-page link. The index advances only while it is below PageCount - 1: 45 rows at 20
        /// per page make 3 pages, so Next stops at index 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 62 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control20() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 62 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 62 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 62 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "btnNext";
            
            #line 62 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CausesValidation = false;
            
            #line 62 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CommandArgument = "Next";
            
            #line 62 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CommandName = "Page";
            
            #line 62 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "下一页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Last-page link, jumping to PageCount - 1. With 45 rows and PageSize 20 that is index 2,
        /// which shows rows 41 to 45.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 63 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control21() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 63 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 63 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 63 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "btnLast";
            
            #line 63 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CausesValidation = false;
            
            #line 63 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CommandArgument = "Last";
            
            #line 63 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CommandName = "Page";
            
            #line 63 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "尾页";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills each pager row built from the template: the size list, the page list, then the
        /// four links, wrapped in a definition list. The order of the calls is the order the
        /// controls appear on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 42 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                        "));
            
            #line 43 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 58 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 60 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 61 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 62 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 63 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd></dd>\r\n                </dl>\r\n            "));
        }
        
        /// <summary>
        /// Id column cell style: centered and 35 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 74 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 74 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line 74 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Read-only Id column, left out of insert mode. Its SortExpression lets a header click
        /// sort the rows by Id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 72 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.BoundField @__BuildControl__control23() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 72 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataField = "Id";
            
            #line 72 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HeaderText = "编号";
            
            #line 72 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.InsertVisible = false;
            
            #line 72 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ReadOnly = true;
            
            #line 72 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SortExpression = "Id";
            
            #line 74 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control24(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Form-name column, sortable by Subject. A BoundField HTML-encodes its value by default,
        /// so markup inside a subject shows as text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 75 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.BoundField @__BuildControl__control25() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 75 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataField = "Subject";
            
            #line 75 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HeaderText = "表单名称";
            
            #line 75 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SortExpression = "Subject";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the filler column's edit template. It shares its ID with the item template's
        /// label; that causes no clash because each template is instantiated inside its own row,
        /// which is a separate naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 79 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.Label @__BuildControl__control28() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 79 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 79 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 79 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "lblRecipientsText";
            
            #line 79 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the label only while a data item is current. Convert.ToString turns a DBNull
        /// RecipientsText into an empty string, so rows with no recipients show a blank cell.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            #line 79 "U:\Project\OA\App\OA\Report\Receive.aspx"
            if ((this.Page.GetDataItem() != null)) {
                #line default
                #line hidden
                
                #line 79 "U:\Project\OA\App\OA\Report\Receive.aspx"
                @__ctrl.Text = global::System.Convert.ToString(Eval("RecipientsText"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 79 "U:\Project\OA\App\OA\Report\Receive.aspx"
            }
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Edit template content for the filler column: indentation literals around a single label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 77 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control27(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 79 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Reader for two-way binding. It finds the label by ID inside the given container and
        /// returns its Text under the key RecipientsText. If the label is absent, it returns an
        /// empty dictionary instead of throwing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 77 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control27(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblRecipientsText")));
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__table["RecipientsText"] = @__ctrl.Text;
            }
            return @__table;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 85 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.Label @__BuildControl__control30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 85 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 85 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 85 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "lblRecipientsText";
            
            #line 85 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            #line 85 "U:\Project\OA\App\OA\Report\Receive.aspx"
            if ((this.Page.GetDataItem() != null)) {
                #line default
                #line hidden
                
                #line 85 "U:\Project\OA\App\OA\Report\Receive.aspx"
                @__ctrl.Text = global::System.Convert.ToString(Eval("RecipientsText"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 85 "U:\Project\OA\App\OA\Report\Receive.aspx"
            }
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template content for the filler column, laid out exactly like the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 83 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 85 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Same reader as the edit template's: RecipientsText from the label's Text, or an empty
        /// dictionary when the label is not found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 83 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control29(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblRecipientsText")));
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__table["RecipientsText"] = @__ctrl.Text;
            }
            return @__table;
        }
        
        /// <summary>
        /// Filler column. Both templates show RecipientsText through a label, and a header click
        /// sorts the fetched rows by that column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 76 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control26() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 77 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control27), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control27));
            
            #line 83 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control29));
            
            #line 76 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HeaderText = "填报人";
            
            #line 76 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SortExpression = "RecipientsText";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Count label in the submitted column, shown in blue. Its binding adds a hover script that
        /// lists who has already submitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.Label @__BuildControl__control33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "lblRevertAmount";
            
            #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
            #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Text comes from RevertAmount, under the data-item guard. The onmouseover attribute is
        /// built from RuleWriteText by __FormatRevertTip, so a NULL list gives an empty attribute
        /// value and no script runs on hover.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
            if ((this.Page.GetDataItem() != null)) {
                #line default
                #line hidden
                
                #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
                @__ctrl.Text = global::System.Convert.ToString(Eval("RevertAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
            }
            
            #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", global::System.Convert.ToString(this.@__FormatRevertTip(Eval("RuleWriteText")), global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Edit template content for the submitted column: one label between indentation literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 89 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 91 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Two-way reader for the submitted column. It returns the label's Text under RevertAmount,
        /// or an empty dictionary when the label is missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 89 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control32(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblRevertAmount")));
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__table["RevertAmount"] = @__ctrl.Text;
            }
            return @__table;
        }
        
        /// <summary>
        /// Item-template count label, configured the same way as the edit template's: blue text,
        /// with the hover script added during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.Label @__BuildControl__control35() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "lblRevertAmount";
            
            #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
            #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Same binding as the edit-template label: the RevertAmount text, plus the hover script
        /// from RuleWriteText.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
            if ((this.Page.GetDataItem() != null)) {
                #line default
                #line hidden
                
                #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
                @__ctrl.Text = global::System.Convert.ToString(Eval("RevertAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
                
                #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
            }
            
            #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", global::System.Convert.ToString(this.@__FormatRevertTip(Eval("RuleWriteText")), global::System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template content for the submitted column, the same layout as its edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 96 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 98 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Item-template reader for the submitted column; it works the same way as the
        /// edit-template reader.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 96 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control34(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblRevertAmount")));
            System.Collections.Specialized.OrderedDictionary @__table = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__table["RevertAmount"] = @__ctrl.Text;
            }
            return @__table;
        }
        
        /// <summary>
        /// Submitted column cells: centered and 50 pixels wide, enough for a short count.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 99 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control36(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 99 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line 99 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Submitted column. It shows the count, shows the names on hover, and sorts by
        /// RevertAmount. The edit and item templates match, so the cell looks the same in either
        /// mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 88 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 89 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control32));
            
            #line 96 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control34));
            
            #line 88 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HeaderText = "已报人";
            
            #line 88 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SortExpression = "RevertAmount";
            
            #line 99 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control36(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Deadline column cell width: 70 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 103 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 103 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Deadline column. The {0:d} format renders the short-date pattern of the current culture
        /// and drops the time part, so a deadline set at any hour shows only its date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 100 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.BoundField @__BuildControl__control37() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 100 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataField = "RevertTime";
            
            #line 100 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HeaderText = "截止时间";
            
            #line 100 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SortExpression = "RevertTime";
            
            #line 100 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataFormatString = "{0:d}";
            
            #line 100 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ReadOnly = true;
            
            #line 103 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control38(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creator column cells: centered and 60 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 104 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control40(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 104 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line 104 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Read-only creator column, sortable by AddresserText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 101 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.BoundField @__BuildControl__control39() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 101 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataField = "AddresserText";
            
            #line 101 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HeaderText = "创建人";
            
            #line 101 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SortExpression = "AddresserText";
            
            #line 101 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ReadOnly = true;
            
            #line 104 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control40(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creation-time column cell width: 70 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 105 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control42(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 105 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creation-time column, showing SendTime, the same field the date filter tests. Because it
        /// is shown as a short date, forms sent at different hours on one day look identical, which
        /// matches the filter's whole-day bounds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 102 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.BoundField @__BuildControl__control41() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            
            #line 102 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataField = "SendTime";
            
            #line 102 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HeaderText = "创建时间";
            
            #line 102 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.SortExpression = "SendTime";
            
            #line 102 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ReadOnly = true;
            
            #line 102 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataFormatString = "{0:d}";
            
            #line 105 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control42(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fill-in link, one per row. Its click script is built during binding from that row's
        /// data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 111 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control45() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
            #line 111 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.TemplateControl = this;
            
            #line 111 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 111 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "lbtOperation";
            
            #line 111 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Text = "填报";
            
            #line 111 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds a client click script that opens a tab in the parent window and returns false, so
        /// the link never posts back. The tab id is ReportWork plus the row Id, so a given form
        /// always gets the same id; the URL is OA/Report/Work.aspx?Id= plus that Id. Double quotes
        /// in the subject first become two single quotes, then the text is JavaScript-encoded: A"B
        /// turns into A''B and then A\'\'B. A DBNull subject yields an empty title.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer @__container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            #line 112 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.OnClientClick = global::System.Convert.ToString("parent.addTab(\"ReportWork" + Eval("Id") + "\", \"填报：" + global::System.Web.HttpUtility.JavaScriptStringEncode(Eval("Subject").ToString().Replace("\"", "\'\'")) + "\", \"OA/Report/Work.aspx?Id=" + Eval("Id") + "\", \"\");return false;", global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Turns the submitter list into an onmouseover script that calls parent.tip with this
        /// frame's window and the hovered element. Null and DBNull give an empty string, so no
        /// script is emitted. Any other value is converted using the current culture and
        /// JavaScript-encoded, which keeps quotes and backslashes inside the double-quoted literal:
        /// X"Y is emitted as X\"Y.
        /// </summary>
        private string @__FormatRevertTip(object value) {
            if (value == null || value == global::System.DBNull.Value) {
                return string.Empty;
            }
            return string.Format("parent.tip(window.frameElement.contentWindow, this, \"已报人：{0}\")", global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(value, global::System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        /// Item template content for the operation column: the fill-in link between indentation
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 109 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line 111 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Colors the link in each operation cell blue through the column's ControlStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control46(System.Web.UI.WebControls.Style @__ctrl) {
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control47(System.Web.UI.WebControls.Style @__ctrl) {
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
        }
        
        /// <summary>
        /// Header of the operation column is not bold, overriding the grid-wide bold header style
        /// for this one cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control48(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Operation cells: centered, 35 pixels wide, not bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control49(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Font.Bold = false;
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Operation column. It has only an item template, and its value extractor is null because
        /// the link carries no data back to the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 108 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control43() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 109 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44), null);
            
            #line 108 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.HeaderText = "操作";
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control46(@__ctrl.ControlStyle);
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control47(@__ctrl.ControlStyle);
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control48(@__ctrl.HeaderStyle);
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control49(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns in display order: Id, form name, fillers, submitted count, deadline,
        /// creator, creation time, operation. Reordering these calls reorders the table's columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 70 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control22(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 72 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            
            #line 75 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl2 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl2);
            
            #line 76 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl3);
            
            #line 88 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl4);
            
            #line 100 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl5 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl5);
            
            #line 101 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl6);
            
            #line 102 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl7 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl7);
            
            #line 108 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Alternating rows get grid_even and ordinary rows get grid_body, which together give
        /// striped rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 116 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control50(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 116 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "grid_even";
        }
        
        /// <summary>
        /// Edit, empty-data, footer and selected rows all share the grid_foot class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 115 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control51(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 115 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 114 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control52(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 114 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 116 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control53(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 116 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Header row is bold and carries the grid_head class. Per-column header styles, such as
        /// the operation column's, are applied over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 69 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control54(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 69 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Font.Bold = true;
            
            #line 69 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 69 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control55(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 69 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "grid_body";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 117 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControl__control56(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 117 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Grid over SqlDataSource1. The source runs in its default DataSet mode, so each request
        /// fetches every matching row and sorts it in memory by the clicked column's
        /// SortExpression. The grid then shows one page-sized slice of that result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.GridView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // The pager uses the custom template instead of built-in page-number links. The
            // template is instantiated into the pager row whenever paging is shown.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "GridView1";
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.AutoGenerateColumns = false;
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Id is the row key, so each row's Id can be read through DataKeys.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.AllowPaging = true;
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Starts at 20 rows per page. This value must match a ddlPageSize item, because the
            // pager binding selects it by value.
            @__ctrl.PageSize = 20;
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.AllowSorting = true;
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.CssClass = "table";
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // With view state off, the rows are rebuilt by binding again on every request,
            // including postbacks from the pager and the header sort links.
            @__ctrl.EnableViewState = false;
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control22(@__ctrl.Columns);
            
            #line 113 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control50(@__ctrl.AlternatingRowStyle);
            
            #line 115 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control51(@__ctrl.EditRowStyle);
            
            #line 114 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control52(@__ctrl.EmptyDataRowStyle);
            
            #line 116 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control53(@__ctrl.FooterStyle);
            
            #line 69 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control54(@__ctrl.HeaderStyle);
            
            #line 69 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control55(@__ctrl.RowStyle);
            
            #line 117 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.@__BuildControl__control56(@__ctrl.SelectedRowStyle);
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // GridView1_DataBound runs once all rows, the pager row among them, have been bound.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form. The data source comes first, then the search bar (total label, the two
        /// date boxes, the keyword caption and box, the button), then the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 22 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 22 "U:\Project\OA\App\OA\Report\Receive.aspx"
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 22 "U:\Project\OA\App\OA\Report\Receive.aspx"
            @__ctrl.ID = "form1";
            
            #line 22 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Enter pressed in any text box submits through btnSearch.
            @__ctrl.DefaultButton = "btnSearch";
            
            #line 22 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // Focus lands in the keyword box on load. Every submission first calls parent.popup
            // with this frame's window, and the handler returns true, so the post still goes
            // ahead.
            @__ctrl.DefaultFocus = "tbx_Keyword";
            
            #line 23 "U:\Project\OA\App\OA\Report\Receive.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line 26 "U:\Project\OA\App\OA\Report\Receive.aspx"
            // The data source renders nothing. Its place in the form puts it in the same naming
            // container as the grid, where the grid looks up its DataSourceID.
            System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>"));
            
            #line 34 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbl_Total();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n            <dd>\r\n                从"));
            
            #line 37 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControlDate1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                到"));
            
            #line 38 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControlDate2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            
            #line 39 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 40 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 41 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));
            
            #line 66 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.WebControls.GridView @__ctrl8 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Top of the control tree: the DOCTYPE and opening html literals, the head, the form, and
        /// then the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        #line 1 "U:\Project\OA\App\OA\Report\Receive.aspx"
        #line hidden
        private void @__BuildControlTree(app_oa_report_receive_aspx @__ctrl) {
            // Culture is set before any control exists, so the page's culture is fixed before the
            // rest of the tree is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>

<html>
"));
            
            #line 2 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            
            #line 22 "U:\Project\OA\App\OA\Report\Receive.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order matters. The resource pointer is set before the tree is built because the
        /// head's literal reads from it, and file dependencies are added next. ValidateInput comes
        /// last; it turns on request validation, so later reads of form and query values throw on
        /// content that looks like markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_oa_report_receive_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(app_oa_report_receive_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Fixed hash that identifies this page type. The framework mixes it into its checks of
        /// posted view state, which ties posted state to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1071376444;
        }
        
        /// <summary>
        /// Entry point from the runtime. The base Page runs the whole lifecycle here: init, load,
        /// postback events, data binding and render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
