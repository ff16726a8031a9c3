/*
 * Lists the signed-in user's draft mails in a paged, sortable grid and builds the whole control
 * tree in code when the page is created. FrameworkInitialize calls __BuildControlTree, which
 * builds the head and form1, and each builder creates a control, stores it in the matching field
 * of WebOA.App.OA.Mail.Draft and attaches that class's handlers. The GridView reads rows from
 * SqlDataSource1, whose select parameters read the Addresser hidden field, the two date boxes and
 * the keyword box again on every request. Per-row DataBinding handlers turn raw columns into
 * icons, client-side links and tooltips. Static fields hold resources shared by every instance.
 */
namespace ASP {
    
    /// <summary>
    /// Page handler class. IRequiresSessionState makes ASP.NET load read-write session state before
    /// the request runs, and IHttpHandler lets the runtime call ProcessRequest directly. Every
    /// server control it creates is assigned to a protected field of the Draft base class, so code
    /// there can reach controls such as GridView1 or tbx_Keyword by name.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public class app_oa_mail_draft_aspx : global::WebOA.App.OA.Mail.Draft, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time static setup in the constructor. It is set only after both resources
        /// are loaded, so a constructor that throws earlier leaves it false and the next instance
        /// tries again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource handle shared by all instances; FrameworkInitialize hands it to
        /// SetStringResourcePointer before any controls are built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the markup file, built once and attached to every instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_mail_draft_aspx() {
            // Set first so that relative URL resolution and the dependency list both use the
            // page's location, three folders below the application root.
            this.AppRelativeVirtualPath = "~/App/OA/Mail/Draft.aspx";
            // Only the first instance in the app domain fills the statics; every later instance
            // skips straight past and reuses them.
            if ((global::ASP.app_oa_mail_draft_aspx.@__initialized == false)) {
                global::ASP.app_oa_mail_draft_aspx.@__stringResource = this.ReadStringResource();
                // A single dependency: the page's own markup file, under the same app-relative
                // path as above.
                string[] dependencies = new string[1];
                dependencies[0] = "~/App/OA/Mail/Draft.aspx";
                global::ASP.app_oa_mail_draft_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_oa_mail_draft_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if the
        /// configured profile object isn't a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Shortcut to the HttpApplication object that is serving the current request.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();

            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();

            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();

            // AddParsedSubObject appends to the head's Controls, so the order of the calls below
            // is the order of the rendered tags.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(@__ctrl3);

            // jQuery must come first because the date-time picker and Boxy scripts extend it when
            // they load. WdatePicker and frame.min.js are loaded separately, and all paths again
            // climb three levels to the root.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"
<script src=""../../../Content/Scripts/jquery.min.js"" type=""text/javascript""></script>
    <script src=""../../../Content/Scripts/jquery.datetimepicker.js"" type=""text/javascript""></script>
    <script language=""javascript"" src=""../../../content/frame.min.js"" type=""text/javascript""></script><script src=""../../../Content/Scripts/my97/WdatePicker.js"" type=""text/javascript""></script>
    <link href=""../../../Content/Scripts/Boxy/boxy.css"" rel=""stylesheet"" type=""text/css"" />
    <script type=""text/javascript"" src=""../../../Content/Scripts/Boxy/jquery.boxy.js""></script>
    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Addresser";
            @__ctrl.Name = "Addresser";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date1";
            @__ctrl.Name = "Date1";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date2";
            @__ctrl.Name = "Date2";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            // Keeps an empty keyword as '' instead of null. That does two things: the select isn't
            // cancelled by a null parameter, and '%' + '' + '%' becomes '%%', which matches every
            // non-null value. A null here would make the concatenation NULL in SQL Server and
            // match nothing.
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "AddresserText";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            // Same empty-string rule for the @Subject copy of the keyword. Because Subject is
            // already filtered to NOT NULL, an empty keyword lets every row in the date range
            // through.
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Subject";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // Stored in the base-class field before configuration so code-behind handlers can
            // reach the same instance.
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // AND binds tighter than OR, so the WHERE holds two complete branches that differ only
            // in the last LIKE: a row passes if it meets the shared filters (non-null subject,
            // Censor 0, this Addresser, inside the date range) and its AddresserText or its
            // Subject contains the keyword. ISNULL wraps the whole size sum, so if any term is
            // NULL, SumSize is 0. ORDER BY Id DESC is the default order, used until the user sorts
            // a column.
            @__ctrl.SelectCommand = "SELECT Id, Subject, ISNULL(BodySize, 0) AS BodySize, RecipientsText,AddresserText, SendTime, ViewTime, ViewAmount, RevertAmount,RuleRead, RuleReadText,RuleWriteText, ISNULL(BodySize + File0Size + File1Size + File2Size + File3Size + File4Size + File5Size + File6Size + File7Size + File8Size + File9Size, 0) AS SumSize FROM WebOA_Mail WHERE NOT(Subject IS NULL) AND (Censor = 0) AND (Addresser = @Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND (AddresserText LIKE \'%\' + @AddresserText + \'%\') OR NOT(Subject IS NULL) AND (Censor = 0) AND (Addresser = @Addresser) AND (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendTime) <= 0) AND (Subject LIKE \'%\' + @Subject + \'%\') ORDER BY Id DESC";
            // Maps the key Id to the parameter name @original_Id when deleting.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Deletes exactly one row per call, matched only by Id. The grid passes the Id from
            // DataKeys of the row being deleted.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Mail] WHERE [Id] = @original_Id";

            global::System.Web.UI.WebControls.ParameterCollection @__parameterCollection = @__ctrl.SelectParameters;
            // DateDiff(day, a, b) counts calendar-day boundaries from a to b. So ">= 0" against
            // @Date1 keeps SendTime on or after Date1's day, and "<= 0" against @Date2 keeps
            // SendTime on or before Date2's day at any hour. If Date1 and Date2 are the same day,
            // only mails sent on that day remain.
            this.@__BuildControl__control6(@__parameterCollection);

            global::System.Web.UI.WebControls.ParameterCollection @__parameterCollection1 = @__ctrl.DeleteParameters;
            // Delete parameters are set up separately from select parameters; only @original_Id is
            // declared for the DELETE statement.
            this.@__BuildControl__control12(@__parameterCollection1);

            // Looks up the connection string named ConnWebOA from configuration each time the
            // control is built. A missing entry shows up here, before any query runs.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps exactly one subscription.
            // SqlDataSource1_Selected runs after each select and receives
            // SqlDataSourceStatusEventArgs, which carries AffectedRows and any Exception.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlAddresser() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.Addresser = @__ctrl;
            @__ctrl.ID = "Addresser";
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_Total = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Total";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "搜索";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);

            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);

            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);

            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control15() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            System.Web.UI.WebControls.ListItemCollection @__colItems = @__ctrl.Items;
            this.@__BuildControl__control16(@__colItems);
            // DataBinding marks the item that matches the grid's current PageSize.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control15);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }

        public void @__DataBinding__control15(object sender, System.EventArgs e) {
            // Inside the pager template the binding container is the pager GridViewRow. Its Parent
            // is the grid's child table, and that table's Parent is the GridView, which is why
            // Parent.Parent is cast to GridView.
            global::System.Web.UI.WebControls.DropDownList @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // The SelectedValue setter throws ArgumentOutOfRangeException when the list has items
            // but none with this value. A PageSize of 30, for example, would fail, so any new
            // PageSize must also be added as a list item.
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageSize, global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control21() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            // The Init handler is attached before the selection handler; both are removed before
            // being added so each is subscribed once.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Same container walk as the page-size list, from pager row to child table to GridView.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // PageIndex is zero-based: on the third page the value set is "2". The list's item
            // values must use the same zero-based numbering, or the setter can't find a match.
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageIndex, global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control22() {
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control23() {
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control24() {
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control25() {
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control26() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtDeleteAll";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Client-side confirm; when the user cancels, the handler returns false, which stops
            // the LinkButton's postback, so the server Click never fires.
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的邮件吗？\');";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("批量删除"));
            @__ctrl.Click -= new System.EventHandler(this.lbtDeleteAll_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                        "));

            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd >\r\n                        "));

            global::System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control30() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Modify";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("发送"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            return @__ctrl;
        }

        /// <summary>
        /// Builds per-row script that opens the draft in a parent-frame tab and cancels the
        /// postback.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Worked example: for Id 42 it produces parent.addTab('MailPost42', '<prefix>' +
            // encoded subject, 'OA/Mail/Post.aspx?mode=edit&id=42', '');return false; .
            // JavaScriptStringEncode escapes quotes and backslashes in the subject so it can't end
            // the single-quoted literal early. The trailing return false keeps the LinkButton from
            // posting back, so only the tab opens.
            @__ctrl.OnClientClick = System.Convert.ToString(("parent.addTab(\'MailPost" + this.Eval("Id") + "\', \'发送：" + global::System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture)) + "\', \'OA/Mail/Post.aspx?mode=edit&id=" + this.Eval("Id") + "\', \'\');return false;"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control28() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29), null);
            @__ctrl.ItemTemplate = @__template;
            @__ctrl.HeaderText = "操作";

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.HeaderStyle;
            this.@__BuildControl__control31(@__style);

            global::System.Web.UI.WebControls.TableItemStyle @__style1 = @__ctrl.ItemStyle;
            this.@__BuildControl__control32(@__style1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control35() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox3";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control37() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            return @__ctrl;
        }

        /// <summary>
        /// Picks the read or unread icon for the current user.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // RuleRead is searched for the user name with a comma on each side. With RuleRead
            // ",u1,u2," and user u2, ",u2," is found and the read icon is shown; a user u22
            // wouldn't match. A list without a leading comma, such as "u2,u3,", misses its first
            // name, and a DBNull value turns into "" and gives the unread icon.
            @__ctrl.ImageUrl = System.Convert.ToString(((this.Eval("RuleRead").ToString().IndexOf(("," + (this.User.Identity.Name + ","))) 
                            >= 0) ? "~/Content/Images/web/icon16Read1.png" : "~/Content/Images/web/icon16Read0.png"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control33() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34), null);
            @__ctrl.EditItemTemplate = @__template;

            System.Web.UI.ITemplate @__template1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            @__ctrl.ItemTemplate = @__template1;
            // The header uses the unread icon image.
            @__ctrl.HeaderImageUrl = "~/Content/Images/web/icon16Read0.png";

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.ItemStyle;
            this.@__BuildControl__control38(@__style);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control41() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox2";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Image @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Image1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            return @__ctrl;
        }

        /// <summary>
        /// Shows the attachment icon when the total size differs from the body size.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Image @__ctrl = ((global::System.Web.UI.WebControls.Image)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The sizes are compared as strings. With BodySize 100 and every file size 0, SumSize
            // is 100, the two match, and the empty icon is shown. A 2048-byte file makes SumSize
            // 2148 and shows the attachment icon. When SumSize falls back to 0 through ISNULL, it
            // matches only a BodySize of 0.
            @__ctrl.ImageUrl = System.Convert.ToString(((this.Eval("BodySize").ToString() == this.Eval("SumSize").ToString()) ? 
                            "~/Content/Images/web/icon16Null.png" : "~/Content/Images/web/icon16Attach.png"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.Image @__ctrl1 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control39() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), null);
            @__ctrl.EditItemTemplate = @__template;

            System.Web.UI.ITemplate @__template1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control42), null);
            @__ctrl.ItemTemplate = @__template1;
            @__ctrl.HeaderImageUrl = "~/Content/Images/web/icon16Attach.png";

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.ItemStyle;
            this.@__BuildControl__control44(@__style);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control45() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "发送时间";
            @__ctrl.SortExpression = "SendTime";

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.ItemStyle;
            this.@__BuildControl__control46(@__style);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control49() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Subject";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("发送"));
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the subject link's text and its click script for one row.
        /// </summary>
        public void @__DataBinding__control49(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            // GetDataItem gives the row's data item. When there is none, the link keeps its
            // placeholder text.
            if ((this.Page.GetDataItem() != null)) {
                // The subject is HTML-encoded because a LinkButton writes its Text into the page
                // without encoding.
                @__ctrl.Text = global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture));
            }

            // Eval with a format string puts the Id into both {0} slots. For Id 42 it gives tab
            // key MailPost42 and URL OA/Mail/Post.aspx?mode=edit&id=42, the same key and URL as
            // the operation link, but with a fixed tab title. return false again stops the
            // postback.
            @__ctrl.OnClientClick = System.Convert.ToString(this.Eval("Id", "parent.addTab(\'MailPost{0}\', \'发送邮件\', \'OA/Mail/Post.aspx?mode=edit&id={0}\', \'\');return false;"), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control48(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbt_Subject")));
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();

            if ((@__ctrl != null)) {
                @__values["Subject"] = @__ctrl.Text;
            }
            return @__values;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control47() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control48));
            @__ctrl.ItemTemplate = @__template;
            @__ctrl.HeaderText = "邮　件　主　题";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control50() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AddresserText";
            @__ctrl.HeaderText = "发件人";
            @__ctrl.SortExpression = "AddresserText";

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.ItemStyle;
            this.@__BuildControl__control51(@__style);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control54() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the edit-mode size box with the raw byte total, only when a data item is present.
        /// </summary>
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("SumSize"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control53(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox1")));
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();

            if ((@__ctrl != null)) {
                @__values["SumSize"] = @__ctrl.Text;
            }
            return @__values;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control56() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            return @__ctrl;
        }

        public void @__DataBinding__control56(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // The (int) cast unboxes, so SumSize must arrive as a boxed Int32; a boxed Int64 or
            // Decimal would throw InvalidCastException. The value is then widened to long for
            // Web.Lib.MaxUnit, and its result becomes the label text. ISNULL in the query keeps
            // DBNull from reaching this cast.
            @__ctrl.Text = System.Convert.ToString(global::Web.Lib.MaxUnit(((long)((int)(this.Eval("SumSize"))))), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control52() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control53), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control53));
            @__ctrl.EditItemTemplate = @__template;

            System.Web.UI.ITemplate @__template1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control55), null);
            @__ctrl.ItemTemplate = @__template1;
            @__ctrl.HeaderText = "大小";
            @__ctrl.SortExpression = "SumSize";

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.ItemStyle;
            this.@__BuildControl__control57(@__style);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control60() {
            // Edit-mode text box holding the raw ViewAmount.
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox4";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control60);
            return @__ctrl;
        }

        public void @__DataBinding__control60(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control59(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox4")));
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();

            if ((@__ctrl != null)) {
                @__values["ViewAmount"] = @__ctrl.Text;
            }
            return @__values;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control62() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control62);
            return @__ctrl;
        }

        public void @__DataBinding__control62(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                // Count text is set only when there is a data item; otherwise the label stays
                // empty.
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
            }

            // The tooltip is a label prefix followed by RuleReadText and is set on every binding,
            // even when the count isn't.
            @__ctrl.ToolTip = System.Convert.ToString((("浏览者：" + this.Eval("RuleReadText"))), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control61(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label2")));
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();

            if ((@__ctrl != null)) {
                @__values["ViewAmount"] = @__ctrl.Text;
            }
            return @__values;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control58() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control59));
            @__ctrl.EditItemTemplate = @__template;

            System.Web.UI.ITemplate @__template1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control61), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control61));
            @__ctrl.ItemTemplate = @__template1;
            @__ctrl.HeaderText = "浏览";
            @__ctrl.SortExpression = "ViewAmount";

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.ItemStyle;
            this.@__BuildControl__control63(@__style);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control66() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox5";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control66);
            return @__ctrl;
        }

        public void @__DataBinding__control66(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RevertAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control65(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox5")));
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();

            if ((@__ctrl != null)) {
                @__values["RevertAmount"] = @__ctrl.Text;
            }
            return @__values;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control68() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            return @__ctrl;
        }

        public void @__DataBinding__control68(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RevertAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
            }

            // The tooltip is a label prefix followed by RuleWriteText, set on every binding.
            @__ctrl.ToolTip = System.Convert.ToString((("回复者：" + this.Eval("RuleWriteText"))), global::System.Globalization.CultureInfo.CurrentCulture);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control67(global::System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label3")));
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();

            if ((@__ctrl != null)) {
                @__values["RevertAmount"] = @__ctrl.Text;
            }
            return @__values;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control64() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control65), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control65));
            @__ctrl.EditItemTemplate = @__template;

            System.Web.UI.ITemplate @__template1 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control67), new global::System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control67));
            @__ctrl.ItemTemplate = @__template1;
            @__ctrl.HeaderText = "回复";
            @__ctrl.SortExpression = "RevertAmount";

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.ItemStyle;
            this.@__BuildControl__control69(@__style);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control71(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control70() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ViewTime";
            @__ctrl.HeaderText = "最后浏览时间";
            @__ctrl.SortExpression = "ViewTime";

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.ItemStyle;
            this.@__BuildControl__control71(@__style);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control74() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control76() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheckAll";
            @__ctrl.Attributes["onclick"] = "CheckAll(this)";
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control75(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control78() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));

            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control80(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control72() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control73), null);
            @__ctrl.EditItemTemplate = @__template;

            // The header uses a plain CompiledTemplateBuilder, because header content is never
            // bound to a data item.
            System.Web.UI.ITemplate @__template1 = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control75));
            @__ctrl.HeaderTemplate = @__template1;

            System.Web.UI.ITemplate @__template2 = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control77), null);
            @__ctrl.ItemTemplate = @__template2;
            @__ctrl.HeaderText = "选择";
            @__ctrl.ShowHeader = false;

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.HeaderStyle;
            this.@__BuildControl__control79(@__style);

            global::System.Web.UI.WebControls.TableItemStyle @__style1 = @__ctrl.ItemStyle;
            this.@__BuildControl__control80(@__style1);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);

            global::System.Web.UI.WebControls.TemplateField @__ctrl2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl2);

            global::System.Web.UI.WebControls.TemplateField @__ctrl3 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl3);

            global::System.Web.UI.WebControls.BoundField @__ctrl4 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl4);

            global::System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl5);

            global::System.Web.UI.WebControls.BoundField @__ctrl6 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl6);

            global::System.Web.UI.WebControls.TemplateField @__ctrl7 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl7);

            global::System.Web.UI.WebControls.TemplateField @__ctrl8 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl8);

            global::System.Web.UI.WebControls.TemplateField @__ctrl9 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl9);

            global::System.Web.UI.WebControls.BoundField @__ctrl10 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl10);

            global::System.Web.UI.WebControls.TemplateField @__ctrl11 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl11);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control81(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control83(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control84(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "grid_head";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control87(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The custom pager replaces the built-in page links; its buttons and lists talk to the
            // grid through commands and handlers.
            @__ctrl.PagerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            // DataKeys keep Id and Subject for each row. Id is the value behind @original_Id when
            // a row is deleted.
            @__ctrl.DataKeyNames = new string[] {
                    "Id",
                    "Subject"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Paging runs in memory over the full result: with 45 rows and PageSize 20 there are 3
            // pages, the last holding 5 rows.
            @__ctrl.AllowPaging = true;
            // The starting page size of 20 must stay one of the page-size list values, or the
            // pager's DataBinding throws.
            @__ctrl.PageSize = 20;
            @__ctrl.AllowSorting = true;
            // With view state off, rows aren't restored from the previous response; the grid
            // rebuilds them by querying SqlDataSource1 again on every request, postbacks included.
            @__ctrl.EnableViewState = false;

            System.Web.UI.WebControls.DataControlFieldCollection @__colItems = @__ctrl.Columns;
            this.@__BuildControl__control27(@__colItems);

            global::System.Web.UI.WebControls.TableItemStyle @__style = @__ctrl.AlternatingRowStyle;
            this.@__BuildControl__control81(@__style);

            global::System.Web.UI.WebControls.TableItemStyle @__style1 = @__ctrl.EditRowStyle;
            this.@__BuildControl__control82(@__style1);

            global::System.Web.UI.WebControls.TableItemStyle @__style2 = @__ctrl.EmptyDataRowStyle;
            this.@__BuildControl__control83(@__style2);

            global::System.Web.UI.WebControls.TableItemStyle @__style3 = @__ctrl.FooterStyle;
            this.@__BuildControl__control84(@__style3);

            global::System.Web.UI.WebControls.TableItemStyle @__style4 = @__ctrl.HeaderStyle;
            this.@__BuildControl__control85(@__style4);

            global::System.Web.UI.WebControls.TableItemStyle @__style5 = @__ctrl.RowStyle;
            this.@__BuildControl__control86(@__style5);

            global::System.Web.UI.WebControls.TableItemStyle @__style6 = @__ctrl.SelectedRowStyle;
            this.@__BuildControl__control87(@__style6);

            // GridView1_DataBound runs after all rows and the pager row are built for the current
            // page.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.DefaultButton = "btnSearch";
            // Before each submit it calls popup on the parent window with this frame's window,
            // then returns true so the submit continues. This depends on the page being loaded
            // inside a frame whose parent defines popup.
            @__ctrl.Attributes["onsubmit"] = "parent.popup(window.frameElement.contentWindow);return true;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));

            // ControlParameter finds Addresser, Date1, Date2 and tbx_Keyword by ID from the data
            // source's naming container. All of them sit directly in the form, so renaming any of
            // these IDs also means changing the matching ControlID.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));

            global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlAddresser();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>\r\n                "));

            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllbl_Total();
            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                从"));

            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControlDate1();
            @__parser.AddParsedSubObject(@__ctrl4);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                到"));

            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControlDate2();
            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n                "));

            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));

            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));

            global::System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl8);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));

            // The grid is added last, below the search bar, and finds SqlDataSource1 through its
            // DataSourceID.
            global::System.Web.UI.WebControls.GridView @__ctrl9 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl9);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.app_oa_mail_draft_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Doctype and opening html tag, written as static text ahead of the head.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.app_oa_mail_draft_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_oa_mail_draft_aspx.@__fileDependencies);
            // Turns on request validation for Form, QueryString and Cookies. Values are checked
            // when first read, and input that looks like markup raises
            // HttpRequestValidationException at that point.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -443582297;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
                        base.ProcessRequest(context);
        }
    }
}
