/*
 * Builds the server-side control tree for the mail list page, a searchable, pageable, sortable
 * grid of the current sender's mail stored in the WebOA_Mail table. The page class inherits
 * WebOA.App.OA.Mail.List, which supplies the event handlers wired here (Addresser_Init,
 * Date1_Init, ddlPageIndex_Init, SqlDataSource1_Selected, GridView1_DataBound and the batch and
 * paging handlers). FrameworkInitialize calls __BuildControlTree, which builds the head, then the
 * form with the SqlDataSource, filter bar and GridView. The grid binds to the data source by ID,
 * and the data source reads its filter values from the Addresser, Date1, Date2 and tbx_Keyword
 * controls on each select. The per-row template builders and the __DataBinding__ handlers run for
 * every grid row during data binding and use Eval against the current row.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page handler for ~/App/OA/Mail/List.aspx; IRequiresSessionState gives it read/write session
    /// access, and the three static fields hold per-type data that the first constructed instance
    /// loads and later instances reuse.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class app_oa_mail_list_aspx : WebOA.App.OA.Mail.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has filled __stringResource and __fileDependencies,
        /// so later requests skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle to the page's string resource block; FrameworkInitialize hands it to
        /// SetStringResourcePointer so resource-based literals (such as the one in the head) can be
        /// created from offsets into it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped set of file dependencies for this page (only List.aspx itself), added to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the virtual path on every instance, then loads the shared static data on the first
        /// construction only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_mail_list_aspx() {
            string[] dependencies;
            // AppRelativeVirtualPath must be set before ReadStringResource and
            // GetWrappedFileDependencies, which work from this page's path.
            this.AppRelativeVirtualPath = "~/App/OA/Mail/List.aspx";
            // The flag is checked and set without a lock; each branch only assigns values derived
            // from the same page path.
            if ((ASP.app_oa_mail_list_aspx.@__initialized == false)) {
                ASP.app_oa_mail_list_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Mail/List.aspx";
                // The single dependency is the .aspx file itself, so a change to it is tracked
                // against this page type.
                ASP.app_oa_mail_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.app_oa_mail_list_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the profile of the current request; the cast to DefaultProfile assumes
        /// no custom profile type is configured.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the HttpApplication instance that is handling the current request, taken from
        /// Context.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link for the shared site styles; the href climbs three folders from
        /// App/OA/Mail to reach the content folder at the application root.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, for the date picker styles used by the Date1 and Date2 boxes;
        /// same relative path depth as the link above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page head with id "head" in this order: title, two stylesheet links, then a
        /// block of literal markup, so the literal renders after the links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The remaining head markup is not a compiled literal string but a slice of the page's
            // string resource, read by offset and length; this needs SetStringResourcePointer to
            // have run first, which FrameworkInitialize does before building the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(132615, 574, false));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Addresser";
            @__ctrl.Name = "Addresser";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date1";
            @__ctrl.Name = "Date1";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date2";
            @__ctrl.Name = "Date2";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "AddresserText";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Subject";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "FileName";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the select parameter collection with the six control parameters in order;
        /// SqlDataSource matches them to the query by name, and three of them share tbx_Keyword as
        /// source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Delete parameter original_Id typed as Int32; the name carries the "original_" prefix
        /// because the data source formats old key values with OldValuesParameterFormatString.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the SqlDataSource that the grid binds to via DataSourceID; it runs the filtered
        /// select on each bind and offers a delete by Id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // AND binds tighter than OR, so this WHERE clause is three independent branches that
            // repeat the same base filter (non-null Subject, Censor = 1, matching Addresser, day
            // range) and differ only in the keyword test: AddresserText, Subject, or all ten
            // attachment names joined. For example, a keyword that matches only an attachment name
            // still returns the row through the third branch. DateDiff in days makes both bounds
            // inclusive: Date1 and Date2 on the same day keep only mail sent that day. SumSize is
            // NULL-guarded as a whole, so one NULL file size turns the total into 0.
            @__ctrl.SelectCommand = "SELECT Id, Subject, ISNULL(BodySize, 0) AS BodySize, RecipientsText,AddresserTex" +
                "t, SendTime, ViewTime, ViewAmount, RevertAmount,RuleRead, RuleReadText,RuleWrit" +
                "eText, ISNULL(BodySize + File0Size + File1Size + File2Size + File3Size + File4S" +
                "ize + File5Size + File6Size + File7Size + File8Size + File9Size, 0) AS SumSize " +
                "FROM WebOA_Mail WHERE Subject IS NOT NULL AND (Censor = 1) AND (Addresser = @Add" +
                "resser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTi" +
                "me) <= 0) AND (AddresserText LIKE \'%\' + @AddresserText + \'%\') OR Subject IS NOT " +
                "NULL AND (Censor = 1) AND (Addresser = @Addresser) AND (DateDiff(day,@Date1,Sen" +
                "dTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND (Subject LIKE \'%\' + @Su" +
                "bject + \'%\') OR Subject IS NOT NULL AND (Censor = 1) AND (Addresser = @Addresser" +
                ") AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <=" +
                " 0) AND (ISNULL(File0Name,\'\') + ISNULL(File1Name,\'\') + ISNULL(File2Name,\'\') + IS" +
                "NULL(File3Name,\'\') + ISNULL(File4Name,\'\') + ISNULL(File5Name,\'\') + ISNULL(File6N" +
                "ame,\'\') + ISNULL(File7Name,\'\') + ISNULL(File8Name,\'\') + ISNULL(File9Name,\'\') LIK" +
                "E \'%\' + @FileName + \'%\') ORDER BY SendTime DESC";
            // Old values passed to delete get the "original_" prefix; a row with key Id 42 is
            // deleted with @original_Id = 42.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Deletes one mail row by primary key; the grid supplies the key from DataKeyNames
            // when a delete command reaches the data source.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Mail] WHERE [Id] = @original_Id";
            // The data source keeps nothing in view state, so its settings and parameter values
            // come from this builder and the live controls on every request.
            @__ctrl.EnableViewState = false;
            // With this false the select still runs when a parameter is null, which matters for
            // @FileName whenever the keyword box is empty.
            @__ctrl.CancelSelectOnNullParameter = false;
            this.@__BuildControl__control6(@__ctrl.SelectParameters);
            this.@__BuildControl__control13(@__ctrl.DeleteParameters);
            // Connection string is looked up by the name ConnWebOA from configuration when the
            // control is built; a missing entry leaves the data source without a usable
            // connection.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription of
            // SqlDataSource1_Selected even if this builder runs more than once on an instance.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlAddresser() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.Addresser = @__ctrl;
            @__ctrl.ID = "Addresser";
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label in the filter bar's left cell; its text is not set here, so any count or summary
        /// it shows is written by handlers at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_Total = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Total";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= new System.EventHandler(this.Date1_Init);
            @__ctrl.Init += new System.EventHandler(this.Date1_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= new System.EventHandler(this.Date2_Init);
            @__ctrl.Init += new System.EventHandler(this.Date2_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static caption in front of the keyword box; the text and tooltip name the three fields
        /// the keyword searches (subject, attachment name, sender).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "邮件主题、附件名称、发件人：";
            @__ctrl.ToolTip = "查询条件：邮件主题、附件名称、发件人";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Keyword";
            @__ctrl.ToolTip = "查询条件：邮件主题或发件人";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button with no click handler; the postback alone lets the control parameters pick
        /// up the new filter text, and the form's DefaultButton points here so Enter in a box also
        /// submits through it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        /// Page size choices; the item values must stay as plain integer text because the pager's
        /// data binding sets SelectedValue from GridView.PageSize converted to a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four page size items in ascending order: 10, 20, 50, 100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Page size list in the pager row; AutoPostBack posts on change so
        /// ddlPageSize_SelectedIndexChanged can apply the new size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control16() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            // The grid's default PageSize of 20 is one of these items, so the first bind can
            // select it; a PageSize not in this list would make setting SelectedValue throw.
            this.@__BuildControl__control17(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control16);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the current page size in the pager drop-down when the pager row binds.
        /// </summary>
        public void @__DataBinding__control16(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            // Inside the pager template the binding container is the GridViewRow; its Parent is
            // the grid's child table and that table's Parent is the GridView, hence the two Parent
            // steps in the next line.
            global::System.Web.UI.WebControls.GridViewRow BindingContainer = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // Converts PageSize to text, e.g. 20 becomes "20", which must equal an item Value for
            // the selection to succeed.
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Page number list in the pager; no items are added here, so ddlPageIndex_Init has to fill
        /// it before the DataBinding handler selects an entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control22() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            // Data binding selects the entry for the grid's current PageIndex, which is
            // zero-based: the first page needs an item whose value is "0".
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Finds the owning GridView through the same row, table, grid chain as the page size
        /// handler and selects its zero-based PageIndex as text.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow BindingContainer = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// First-page link; CommandName "Page" with argument "First" is a paging command the
        /// GridView handles itself when the click bubbles up, and CausesValidation false keeps
        /// validators from blocking it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control23() {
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
        /// Previous-page link using the GridView paging argument "Prev"; at page 0 the grid has no
        /// earlier page to move to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control24() {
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
        /// Next-page link using the paging argument "Next", handled by the GridView the same way as
        /// the other pager links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control25() {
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
        /// Last-page link using the paging argument "Last", which moves to PageCount minus one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control26() {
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
        /// Batch archive link; the client confirm returns false when the user cancels, which stops
        /// the postback so lbtSaveAll_Click only runs after confirmation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control27() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtSaveAll";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量归档选择的邮件吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量归档"));
            @__ctrl.Click -= new System.EventHandler(this.lbtSaveAll_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtSaveAll_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Batch delete link with the same confirm-then-postback pattern; lbtDeleteAll_Click acts
        /// on the rows whose cbxCheck boxes are ticked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control28() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtDeleteAll";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的邮件吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量删除"));
            @__ctrl.Click -= new System.EventHandler(this.lbtDeleteAll_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the custom pager row: page size and page index lists plus the four navigation
        /// links in a dt cell, then the two batch action links in a dd cell; it replaces the grid's
        /// default pager because it is assigned as PagerTemplate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <dl class=""dl"">
                    <dt>
                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </dt>
                    <dd >
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl8 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </dd>
                </dl>
            "));
        }
        
        /// <summary>
        /// Per-row archive link; CommandName "Select" makes the GridView select that row, and the
        /// confirm text prompts before the postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control32() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Select";
            // The \n sequences are JavaScript escapes inside the confirm string, giving a blank
            // line in the dialog before the second sentence.
            @__ctrl.OnClientClick = "return confirm(\'您确定要对当前邮件归档吗？\\n\\n点击“确定”移动到归档邮件中。\');";
            @__ctrl.Text = "归档";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Archive column built from the template above; Visible false means the GridView does not
        /// render it, so its per-row links do not appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control30() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31), null);
            @__ctrl.HeaderText = "归档";
            @__ctrl.ShowHeader = false;
            @__ctrl.Visible = false;
            this.@__BuildControl__control33(@__ctrl.HeaderStyle);
            this.@__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode box for the read-status column; no value is bound into it and no extract
        /// method is registered, so it carries nothing back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control37() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Read-status icon in normal rows; its image is chosen per row by
        /// __DataBinding__control39.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control39() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Picks the read or unread icon for the current row from the RuleRead column.
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Wraps the user name in commas before searching so only whole entries match: with
            // RuleRead ",u1,u12," the user u1 matches ",u1," while a user named u2 finds nothing;
            // the stored list therefore needs a comma before and after every name.
            @__ctrl.ImageUrl = System.Convert.ToString(((this.Eval("RuleRead").ToString().IndexOf(("," + (this.User.Identity.Name + ","))) 
                                != -1) ? "~/Content/Images/web/icon16Read1.png" : "~/Content/Images/web/icon16Read0.png"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Read-status column: header shows the unread icon, each row shows the icon chosen during
        /// binding, and the edit template holds a plain TextBox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control35() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control38), null);
            @__ctrl.HeaderImageUrl = "~/Content/Images/web/icon16Read0.png";
            this.@__BuildControl__control40(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode box for the attachment column; like TextBox3 it is neither bound nor
        /// extracted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control43() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Attachment icon in normal rows, chosen by comparing body size with total size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control45() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows a blank icon when the mail has no attachment bytes and a paper-clip icon
        /// otherwise.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The comparison is on string forms: BodySize 1200 with all file sizes 0 gives SumSize
            // 1200 and the blank icon; any attachment bytes raise SumSize above BodySize and give
            // the attachment icon. A NULL file size makes SumSize 0, so a non-zero body then also
            // yields the attachment icon.
            @__ctrl.ImageUrl = System.Convert.ToString(((this.Eval("BodySize").ToString() == this.Eval("SumSize").ToString()) ? "~/Content/Images/web/icon16Null.png" : "~/Content/Images/web/icon16Attach.png"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control41() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control44), null);
            @__ctrl.HeaderImageUrl = "~/Content/Images/web/icon16Attach.png";
            this.@__BuildControl__control46(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Send time column bound straight to SendTime with no format string, so values render in
        /// the default culture format; sorting on it uses the SendTime expression.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control47() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "发送时间";
            @__ctrl.SortExpression = "SendTime";
            this.@__BuildControl__control48(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject link in each row; binding sets both its display text and a client script that
        /// opens the mail in a tab of the parent window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control51() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Subject";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control51);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the subject link's client click script and encoded display text from the current
        /// row.
        /// </summary>
        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Produces parent.addTab("MailView<Id>", "阅读：<subject>", "OA/Mail/View.aspx?id=<Id>",
            // ""); for Id 7 the tab key is MailView7. The subject is JavaScript-string encoded so
            // quotes cannot end the literal, and the trailing return false suppresses the
            // LinkButton postback.
            @__ctrl.OnClientClick = System.Convert.ToString(("parent.addTab(\"MailView" + (this.Eval("Id") + ("\", \"阅读：" + (System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Subject").ToString()) + ("\", \"OA/Mail/View.aspx?id=" + (this.Eval("Id") + "\", \"\");return false;")))))), System.Globalization.CultureInfo.CurrentCulture);
            // Text is only set when a data item is current; the subject is HTML-encoded because
            // LinkButton renders Text as raw markup.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Two-way extraction for the subject column: reads the link back and decodes it, undoing
        /// the HtmlEncode applied during binding so the stored value is the plain subject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control50(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbt_Subject")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                // A missing control leaves the dictionary empty rather than adding a null Subject
                // entry.
                extractedValues["Subject"] = System.Web.HttpUtility.HtmlDecode(@__ctrl.Text);
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control49() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control50), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control50));
            @__ctrl.HeaderText = "邮　件　主　题";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode box for the recipients column, filled from RecipientsText and read back by
        /// __ExtractValues__control53.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control54() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox6";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            return @__ctrl;
        }
        
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RecipientsText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Returns RecipientsText from the edit box's text, or an empty dictionary when the box is
        /// not in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control53(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox6")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extractedValues["RecipientsText"] = @__ctrl.Text;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Recipients label for normal rows; it shows a shortened name list with the full list as
        /// tooltip.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control56() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shortens the recipient list for display and keeps the full text in the tooltip.
        /// </summary>
        public void @__DataBinding__control56(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Strings up to 3 characters show whole; longer ones keep the first 3 plus an
            // ellipsis, so "ABCDE" becomes "ABC…". The result is HTML-encoded after truncation, so
            // the 3-character cut applies to the raw text.
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(((this.Eval("RecipientsText").ToString().Length <= 3) ? this.Eval("RecipientsText").ToString() : (this.Eval("RecipientsText").ToString().Substring(0, 3) + "…")), System.Globalization.CultureInfo.CurrentCulture));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.ToolTip = System.Convert.ToString(this.Eval("RecipientsText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Extracts RecipientsText from the label's tooltip, which holds the untruncated list,
        /// rather than from the shortened Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control55(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label4")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extractedValues["RecipientsText"] = @__ctrl.ToolTip;
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Recipients column: 50 pixel wide item cells, sortable on RecipientsText, with separate
        /// edit and item templates that both register extraction of RecipientsText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control52() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control53), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control53));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control55), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control55));
            @__ctrl.HeaderText = "收件人";
            @__ctrl.SortExpression = "RecipientsText";
            this.@__BuildControl__control57(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit-mode box for the size column holding the raw SumSize number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control60() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control60);
            return @__ctrl;
        }
        
        public void @__DataBinding__control60(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("SumSize"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Returns SumSize from the edit box as text; the item template registers no extractor, so
        /// only edit rows give this value back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control59(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox1")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extractedValues["SumSize"] = @__ctrl.Text;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Size label for normal rows, formatted by Web.Lib.MaxUnit from the byte total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control62() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control62);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats the row's total size through Web.Lib.MaxUnit for display.
        /// </summary>
        public void @__DataBinding__control62(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The (int) unboxing cast needs SumSize to arrive as a boxed Int32; any other column
            // type throws InvalidCastException during binding.
            @__ctrl.Text = System.Convert.ToString(Web.Lib.MaxUnit(((int)(this.Eval("SumSize")))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Size column: centred 30 pixel cells, sortable on the SumSize alias produced by the
        /// select.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control58() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control59));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control61), null);
            @__ctrl.HeaderText = "大小";
            @__ctrl.SortExpression = "SumSize";
            this.@__BuildControl__control63(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// View count label in edit rows; shares the ID lblViewAmount with the item-template label,
        /// which works because a row instantiates only one of the two templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control66() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control66);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the view count and adds a hover tip that lists viewers from RuleReadText.
        /// </summary>
        public void @__DataBinding__control66(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The count is only written when a data item is current; the onmouseover attribute
            // that follows is built through Eval's format string, putting RuleReadText in place of
            // {0} inside parent.tip(...).
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", System.Convert.ToString(this.Eval("RuleReadText", "parent.tip(window.frameElement.contentWindow, this, \"浏览者：{0}\")"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control65(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extractedValues["ViewAmount"] = @__ctrl.Text;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// View count label for normal rows, identical to the edit-mode version, including its ID,
        /// so the extract method finds it the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control68() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as the edit-mode view count: count as text, viewer list as hover tip
        /// through parent.tip.
        /// </summary>
        public void @__DataBinding__control68(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", System.Convert.ToString(this.Eval("RuleReadText", "parent.tip(window.frameElement.contentWindow, this, \"浏览者：{0}\")"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control67(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extractedValues["ViewAmount"] = @__ctrl.Text;
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// View count column: both templates extract ViewAmount from the label text, centred in 30
        /// pixel cells and sortable on ViewAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control64() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control65), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control65));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control67), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control67));
            @__ctrl.HeaderText = "浏览";
            @__ctrl.SortExpression = "ViewAmount";
            this.@__BuildControl__control69(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reply count label in edit rows; its hover tip lists repliers from RuleWriteText instead
        /// of readers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control72() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRevertAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control72);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes RevertAmount as the label text and builds the parent.tip hover script from
        /// RuleWriteText through Eval's {0} format.
        /// </summary>
        public void @__DataBinding__control72(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RevertAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", System.Convert.ToString(this.Eval("RuleWriteText", "parent.tip(window.frameElement.contentWindow, this, \"回复者：{0}\")"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control71(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control71(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblRevertAmount")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extractedValues["RevertAmount"] = @__ctrl.Text;
            }
            return extractedValues;
        }
        
        /// <summary>
        /// Reply count label for normal rows, with the same ID and binding as the edit-mode label
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control74() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRevertAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control74);
            return @__ctrl;
        }
        
        public void @__DataBinding__control74(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer BindingContainer = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RevertAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", System.Convert.ToString(this.Eval("RuleWriteText", "parent.tip(window.frameElement.contentWindow, this, \"回复者：{0}\")"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control73(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblRevertAmount")));
            System.Collections.Specialized.OrderedDictionary extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                extractedValues["RevertAmount"] = @__ctrl.Text;
            }
            return extractedValues;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control75(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Reply count column: both templates extract RevertAmount, centred in 30 pixel cells and
        /// sortable on RevertAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control70() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control71), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control71));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control73), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control73));
            @__ctrl.HeaderText = "回复";
            @__ctrl.SortExpression = "RevertAmount";
            this.@__BuildControl__control75(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Last view time column, bound to ViewTime but hidden by Visible false, so the select
        /// still returns the value while the grid does not render it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control76() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ViewTime";
            @__ctrl.HeaderText = "最后浏览时间";
            @__ctrl.SortExpression = "ViewTime";
            @__ctrl.Visible = false;
            this.@__BuildControl__control77(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row selection check box for edit rows; same ID cbxCheck as in normal rows so the batch
        /// handlers can find it by one name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control80() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Header check box; its client onclick calls CheckAll(this) to tick or clear every row box
        /// on the browser side without a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control82() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheckAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control81(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Row selection check box in normal rows; ticked boxes mark the mails that the batch
        /// archive and batch delete links act on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control84() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control83(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Selection column: a header template with the select-all box, item and edit templates
        /// with cbxCheck. No extract method is registered, so check states are read from the
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control78() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control79), null);
            // The header uses a plain CompiledTemplateBuilder since header templates are not
            // data-bound per row.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control81));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control83), null);
            @__ctrl.HeaderText = "选择";
            @__ctrl.ShowHeader = false;
            this.@__BuildControl__control85(@__ctrl.HeaderStyle);
            this.@__BuildControl__control86(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven grid columns in display order: archive (hidden), read status,
        /// attachment, send time, subject, recipients, size, views, replies, last view time
        /// (hidden), selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.TemplateField @__ctrl6 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TemplateField @__ctrl9 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.BoundField @__ctrl10 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.TemplateField @__ctrl11 = this.@__BuildControl__control78();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Alternating rows get the grid_even class, so odd-indexed rows differ from the grid_body
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control89(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control90(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control92(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control93(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Creates the mail grid: bound by DataSourceID, paged and sorted by the data source,
        /// columns defined explicitly, and paging UI supplied by the custom pager template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // PagerTemplate replaces the default numeric pager with the drop-downs and links built
            // in __BuildControl__control15.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            // DataKeys hold Id and Subject per row; Id supplies @original_Id for deletes, and
            // handlers can read either key by row index.
            @__ctrl.DataKeyNames = new string[] {
                    "Id",
                    "Subject"};
            // Binding by ID lets the grid rebind on its own when paging, sorting or control
            // parameter values change, without an explicit DataBind call.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "table";
            // Default page size of 20 matches one ddlPageSize item, which the pager binding relies
            // on.
            @__ctrl.PageSize = 20;
            this.@__BuildControl__control29(@__ctrl.Columns);
            this.@__BuildControl__control87(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control88(@__ctrl.EditRowStyle);
            this.@__BuildControl__control89(@__ctrl.EmptyDataRowStyle);
            this.@__BuildControl__control90(@__ctrl.FooterStyle);
            this.@__BuildControl__control91(@__ctrl.HeaderStyle);
            this.@__BuildControl__control92(@__ctrl.RowStyle);
            this.@__BuildControl__control93(@__ctrl.SelectedRowStyle);
            // GridView1_DataBound runs after the rows are bound, once per binding pass.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form: data source, hidden Addresser field, filter bar (total label, date
        /// range, keyword, search button) and grid, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // DefaultButton makes Enter inside any box submit through btnSearch; the onsubmit
            // script then calls parent.popup on this frame's window and returns true so the submit
            // goes ahead.
            @__ctrl.DefaultButton = "btnSearch";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            // The data source is added before the grid so it exists in the control tree when the
            // grid looks it up by DataSourceID.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            // The hidden Addresser field sits in the form so its Value posts back and its Init
            // handler runs with the rest of the form's controls.
            global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlAddresser();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <dl class=""dl form_bar"">
            <dt>
                "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbl_Total();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </dt>
            <dd>
                从"));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControlDate1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                到"));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControlDate2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"&nbsp;
                "));
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            global::System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </dd>
        </dl>
        "));
            // The grid is the last control in the form, after the filter bar whose values drive
            // its select.
            global::System.Web.UI.WebControls.GridView @__ctrl9 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: literal doctype and html opening, the head control, the body with
        /// the form, then the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.app_oa_mail_list_aspx @__ctrl) {
            // InitializeCulture runs before any control is built, so culture-dependent formatting
            // used while building sees the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>

<html>
"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }
        
        /// <summary>
        /// Page setup order: base initialization, string resource pointer, control tree, file
        /// dependencies, then request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because the head's resource-based literal reads
            // from this pointer.
            this.SetStringResourcePointer(ASP.app_oa_mail_list_aspx.@__stringResource, 0);
            // The tree is built on this instance, so every field assigned inside the builders
            // (GridView1, Date1 and so on) refers to this request's controls.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.app_oa_mail_list_aspx.@__fileDependencies);
            // Turns on request validation so form, query string and cookie values are checked when
            // the page first reads them.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number for this page type; ASP.NET mixes it into the view state check,
        /// so it has to be the same on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1714394047;
        }
        
        /// <summary>
        /// Processes the request through the base page pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
