/*
 * Shows a searchable, paged and sortable list of rows from the WebOA_Affair table on one ASP.NET
 * page. The constructor loads shared resources into static fields once, and FrameworkInitialize
 * then builds each instance's control tree from them: a head with title and stylesheets, and a
 * form holding SqlDataSource1, a filter bar and GridView1. The select parameters read their values
 * from the filter bar's date boxes, kind list and keyword box, and GridView1 binds to the data
 * source by its ID. Per-row templates emit client script for tabs, popups and printing, and the
 * named event handlers come from the base page class.
 */
namespace ASP {
    
    
    /// <summary>
    /// app_oa_affair_worked_aspx 类。
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    public class app_oa_affair_worked_aspx : global::WebOA.App.OA.Affair.Worked, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {

        #region 字段

        /// <summary>
        /// Static, so one flag serves every instance in the application domain; it turns true only
        /// after both shared fields below have been filled by the constructor.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the block returned by ReadStringResource; FrameworkInitialize hands it to
        /// SetStringResourcePointer so that resource-based literal controls can read their text
        /// from it.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped dependency list naming the page's own markup file; every instance adds it in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        #endregion

        /// <summary>
        /// Runs for every request instance, but the expensive resource and dependency setup inside
        /// the guard runs only while the static flag is still false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_affair_worked_aspx() {
            string[] dependencies;
            // Set on each instance, because the virtual path is per-object state even though the
            // resources below are shared.
            this.AppRelativeVirtualPath = "~/App/OA/Affair/Worked.aspx";
            // First construction reads the string resource and builds the dependency list, then
            // sets the flag; later instances reuse both static fields as they are.
            if ((global::ASP.app_oa_affair_worked_aspx.__initialized == false)) {
                global::ASP.app_oa_affair_worked_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Affair/Worked.aspx";
                // The array has a single entry, so the page depends on its own markup file and
                // nothing else.
                global::ASP.app_oa_affair_worked_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_oa_affair_worked_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile; a profile object of another type makes the
        /// cast throw InvalidCastException on first access.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives page code direct access to the HttpApplication object serving the current request.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Creates an empty title element with no text set here; the head builder adds it as the
        /// first child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link whose href climbs three folders: from ~/App/OA/Affair/ the path
        /// ../../../content/weboa.min.css resolves to ~/content/weboa.min.css, so moving the page
        /// to another folder depth breaks the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet with the same three-level relative path, resolving to
        /// ~/content/jquery.datetimepicker.css; it is added after the first, so its rules come
        /// later in the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element, whose children render in the order they are added: title, the
        /// two stylesheet links, then a literal block taken from the string resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // 
            // @__ctrl
            // 
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl3);
            // The two numbers pick out a span of the string resource set up in FrameworkInitialize
            // by offset and length, so this literal depends on SetStringResourcePointer having run
            // first.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(91359, 1546, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-date parameter read from the Date1 text box. Because ConvertEmptyStringToNull
        /// keeps its default of true, an empty box (or the empty default) becomes NULL in SQL;
        /// DateDiff then yields NULL, the "&gt;= 0" test is not true, and every branch of the WHERE
        /// clause excludes every row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control7() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date1";
            @__ctrl.DefaultValue = "";
            @__ctrl.Name = "Date1";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        /// <summary>
        /// End-date parameter read from Date2's Text; like Date1, an empty value turns into NULL
        /// and makes every branch of the WHERE clause false, so no rows return.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control8() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date2";
            @__ctrl.Name = "Date2";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        /// <summary>
        /// Kind parameter taken from the selected value of ddl_Kind. ConvertEmptyStringToNull is
        /// false, so an empty selection is sent as '' and matches only rows whose Kind is ''.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control9() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddl_Kind";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Kind";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control10() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "Id";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same keyword box, used as "%keyword%" against OrderNo. An empty box becomes NULL, and
        /// '%' + NULL + '%' is NULL under SQL Server's default concatenation rule, so this branch
        /// then matches nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control11() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "OrderNo";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        /// <summary>
        /// Keeps the empty string instead of NULL, so an empty keyword gives the pattern '%%',
        /// which matches every non-null Subject. Through this branch alone, an empty keyword still
        /// lists all rows that pass the date and kind filters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control12() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Subject";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.ControlParameter __parameter1 = this.__BuildControl__control7();
            __ctrl.Add(__parameter1);
            global::System.Web.UI.WebControls.ControlParameter __parameter2 = this.__BuildControl__control8();
            __ctrl.Add(__parameter2);
            global::System.Web.UI.WebControls.ControlParameter __parameter3 = this.__BuildControl__control9();
            __ctrl.Add(__parameter3);
            global::System.Web.UI.WebControls.ControlParameter __parameter4 = this.__BuildControl__control10();
            __ctrl.Add(__parameter4);
            global::System.Web.UI.WebControls.ControlParameter __parameter5 = this.__BuildControl__control11();
            __ctrl.Add(__parameter5);
            global::System.Web.UI.WebControls.ControlParameter __parameter6 = this.__BuildControl__control12();
            __ctrl.Add(__parameter6);
        }
        
        /// <summary>
        /// Delete key parameter with no source control; its name matches
        /// OldValuesParameterFormatString, so the grid's old Id key value is supplied under this
        /// name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills DeleteParameters with the single original_Id entry that DeleteCommand expects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter __parameter7 = this.__BuildControl__control14();
            __ctrl.Add(__parameter7);
        }
        
        /// <summary>
        /// New Subject value for UpdateCommand, supplied by the grid from the row's extracted
        /// values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control16() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            return @__ctrl;
        }
        
        /// <summary>
        /// Old key for the UPDATE WHERE clause, named by the same original_{0} rule as the delete
        /// key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }
        
        /// <summary>
        /// Update parameters are added in the order Subject, then original_Id, matching the
        /// placeholders in UpdateCommand.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter __parameter8 = this.__BuildControl__control16();
            __ctrl.Add(__parameter8);
            global::System.Web.UI.WebControls.Parameter __parameter9 = this.__BuildControl__control17();
            __ctrl.Add(__parameter9);
        }
        
        /// <summary>
        /// Builds the data source that GridView1 finds by ID. It holds the select, delete and
        /// update SQL, the parameter sets, the connection string and the Selected and Init handlers
        /// from the base page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // Stores the control in the page field before any property is set, so base-class code
            // and handlers can reach it through SqlDataSource1.
            this.SqlDataSource1 = @__ctrl;
            // 
            // @__ctrl
            // 
            @__ctrl.ID = "SqlDataSource1";
            // AND binds tighter than OR, so the clause is three branches that each repeat the date
            // and kind tests and then try Id, OrderNo or Subject. DateDiff(day, ...) counts day
            // boundaries, so both date bounds include whole days. REPLACE(@Kind, '*', Kind) turns
            // '*' into the row's own Kind, which makes "*" match any non-null Kind; a value such
            // as 'A' matches only rows of kind 'A'.
            @__ctrl.SelectCommand = "SELECT Id, Team, Subject, Title, OrderNo, RecipientsText, AddresserText, SendTime" +
                ", Comment FROM WebOA_Affair WHERE ((DateDiff(day,@Date1,SendTime) >= 0) AND (Da" +
                "teDiff(day,@Date2,SendTime) <= 0) AND Kind = REPLACE(@Kind, \'*\', Kind) AND (Id " +
                "LIKE @Id) OR (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendT" +
                "ime) <= 0) AND Kind = REPLACE(@Kind, \'*\', Kind) AND (OrderNo LIKE \'%\' + @OrderN" +
                "o + \'%\') OR (DateDiff(day,@Date1,SendTime) >= 0) AND (DateDiff(day,@Date2,SendT" +
                "ime) <= 0) AND Kind = REPLACE(@Kind, \'*\', Kind) AND (Subject LIKE \'%\' + @Subjec" +
                "t + \'%\'))";
            // Deletes one row by its old Id key, which the grid supplies as original_Id.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Affair] WHERE [Id] = @original_Id";
            // Turns each old key or value name into original_Name; for example the key Id becomes
            // original_Id, matching the parameter used by the delete and update commands.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Changes only the Subject column of the row picked by its old Id.
            @__ctrl.UpdateCommand = "UPDATE WebOA_Affair SET Subject = @Subject WHERE Id = @original_Id";
            // When left at its default of true, any NULL parameter would cancel the select. An
            // empty keyword always makes Id and OrderNo NULL, so with the default an empty search
            // would show nothing; false lets the query run and the Subject branch decide.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.EnableViewState = false;
            // Fills the select, delete and update parameter collections in turn from their builder
            // methods.
            global::System.Web.UI.WebControls.ParameterCollection __parameters = @__ctrl.SelectParameters;
            this.__BuildControl__control6(__parameters);
            global::System.Web.UI.WebControls.ParameterCollection __parameters1 = @__ctrl.DeleteParameters;
            this.__BuildControl__control13(__parameters1);
            global::System.Web.UI.WebControls.ParameterCollection __parameters2 = @__ctrl.UpdateParameters;
            this.__BuildControl__control15(__parameters2);
            // Reads the ConnWebOA connection string from configuration through the expression
            // builder each time the control is built.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it means this handler is attached once to the
            // instance, even if this code runs more than once against it.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Init -= new System.EventHandler(this.SqlDataSource1_Init);
            @__ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label placed in the form bar's dt cell; its text is not set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_Total() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_Total = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Total";
            return @__ctrl;
        }
        
        /// <summary>
        /// Start-date text box read by the Date1 select parameter; its Init handler comes from the
        /// base page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlDate1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date1";
            // The width is fixed at 80 pixels, and the border class is applied from the
            // stylesheet.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= new System.EventHandler(this.Date1_Init);
            @__ctrl.Init += new System.EventHandler(this.Date1_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// End-date text box read by the Date2 parameter, sized and styled like Date1, with its own
        /// Init handler from the base page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlDate2() {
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
        /// The "*" value is the wildcard that REPLACE in SelectCommand swaps for each row's Kind,
        /// so choosing this item drops the kind filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "*";
            @__ctrl.Text = "*全部分类";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single fixed "*" item before any data-bound items are appended.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __listitem10 = this.__BuildControl__control19();
            __ctrl.Add(__listitem10);
        }
        
        /// <summary>
        /// Kind filter list. Both the display text and the value come from the Name column, so the
        /// selected name is what the query compares with WebOA_Affair.Kind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddl_Kind() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_Kind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_Kind";
            // Posts back whenever the selection changes, so the grid can reselect with the new
            // Kind value.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Name";
            // Keeps the static "*" item and appends the bound kinds after it, instead of replacing
            // the item list.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            global::System.Web.UI.WebControls.ListItemCollection __items = @__ctrl.Items;
            this.__BuildControl__control18(__items);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Kind);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when ddl_Kind data-binds and sets its data source just before the items are loaded.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            global::WebOA.App.OA.Affair.Worked Container;
            Container = ((global::WebOA.App.OA.Affair.Worked)(@__ctrl.BindingContainer));
            // The list data comes from Web.Lib.MyCode called with the WebOA_AffairKind table name,
            // an empty second argument and a filter string; whatever it returns must expose a Name
            // field for the text and value bindings.
            @__ctrl.DataSource = global::Web.Lib.MyCode("WebOA_AffairKind", "", "ParentId = 0 AND Censor = 1");
        }
        
        /// <summary>
        /// Caption for the keyword box, whose text says the keyword searches the order number, the
        /// code or the title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "事务单号、编号或标题：";
            @__ctrl.ToolTip = "查询条件：事务单号、编号或标题";
            return @__ctrl;
        }
        
        /// <summary>
        /// The one keyword input behind the Id, OrderNo and Subject select parameters; it is 100
        /// pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbx_Keyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Keyword";
            @__ctrl.ToolTip = "查询条件：事务单号、编号或标题";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }
        
        /// <summary>
        /// Has no click handler here, so its job is to post the form back, after which the select
        /// parameters read the current filter values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "搜索";
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size choices; each Value is parsed nowhere in this class but must be the exact
        /// string form of GridView1.PageSize for the pager's data binding to select it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four sizes in ascending order: 10, 20, 50, 100.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __listitem15 = this.__BuildControl__control23();
            __ctrl.Add(__listitem15);
            global::System.Web.UI.WebControls.ListItem __listitem16 = this.__BuildControl__control24();
            __ctrl.Add(__listitem16);
            global::System.Web.UI.WebControls.ListItem __listitem17 = this.__BuildControl__control25();
            __ctrl.Add(__listitem17);
            global::System.Web.UI.WebControls.ListItem __listitem18 = this.__BuildControl__control26();
            __ctrl.Add(__listitem18);
        }
        
        /// <summary>
        /// Page-size list built inside the pager template. It posts back on change, and its
        /// SelectedIndexChanged handler from the base page applies the new size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control21() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            global::System.Web.UI.WebControls.ListItemCollection __items = @__ctrl.Items;
            this.__BuildControl__control22(__items);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Marks the grid's current page size as selected each time the pager row binds.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // The binding container is the pager row, whose parent is the grid's inner table and
            // whose grandparent is the GridView. With the default PageSize of 20 the value "20" is
            // selected; a size missing from the items makes setting SelectedValue throw.
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Page-number list in the pager. It has no items here; its Init handler from the base page
        /// runs first, and its change handler moves the grid to the chosen page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control27() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the current page index when the pager row binds, walking up to the grid the same
        /// way as the page-size list.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow BindingContainer;
            BindingContainer = ((System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // PageIndex is zero-based, so on the third page the value "2" must exist among the
            // items filled during Init, or setting SelectedValue throws.
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(BindingContainer.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Command name "Page" with argument First is the grid's built-in paging command, handled
        /// by GridView1 when the click bubbles up; CausesValidation false means validators do not
        /// block it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control28() {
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
        /// Built-in "Prev" paging command; GridView1 moves one page back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control29() {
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
        /// Built-in "Next" paging command; GridView1 moves one page forward.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control30() {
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
        /// Built-in "Last" paging command, which jumps to the final page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control31() {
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
        /// Fills each pager row in order with the size list, the index list and the four paging
        /// links inside a dt, followed by an empty dd.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <dl class=""dl"">
                    <dt>
                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl2 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl4 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl5 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl6 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </dt>
                    <dd ></dd>
                </dl>
            "));
        }
        
        /// <summary>
        /// Centres the Id column's cells and fixes their width at 35 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Read-only Id column, hidden in insert mode and sortable by Id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control33() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Id";
            @__ctrl.HeaderText = "单号";
            @__ctrl.InsertVisible = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Id";
            global::System.Web.UI.WebControls.TableItemStyle __style19 = @__ctrl.ItemStyle;
            this.__BuildControl__control34(__style19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject link inside each row. Its click script and text are set when the row data-binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control37() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtSubject";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds one row's subject link: the click script opens a tab in the parent window, and the
        /// visible text is the HTML-encoded Subject.
        /// </summary>
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // With Id "15" and Subject a"b the script becomes
            // parent.addTab("AffairView15","浏览：a''b", "OA/Affair/View.aspx?Id=15&pre=1", "");.
            // Double quotes in Subject become two single quotes before JavaScript string encoding,
            // and Id is URL-encoded and then JavaScript-encoded.
            @__ctrl.OnClientClick = System.Convert.ToString((("parent.addTab(\"AffairView" + System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Id").ToString())) 
                        + (("\",\"浏览：" + System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Subject").ToString().Replace("\"", "\'\'"))) 
                        + (("\", \"OA/Affair/View.aspx?Id=" + System.Web.HttpUtility.JavaScriptStringEncode(System.Web.HttpUtility.UrlEncode(this.Eval("Id").ToString()))) 
                        + ("&pre=1\", \"\");" + "")))), System.Globalization.CultureInfo.CurrentCulture);
            // Text is set only when the page has a current data item, while the click script above
            // is always built.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
            }
        }
        
        /// <summary>
        /// Item template for the subject column: whitespace literals around the single lbtSubject
        /// link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Two-way extraction: reads the link's Text back as the Subject value, which feeds the
        /// Subject update parameter. If the row has no lbtSubject, an empty dictionary comes back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control36(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = ((System.Web.UI.WebControls.LinkButton)(__container.FindControl("lbtSubject")));
            System.Collections.Specialized.OrderedDictionary __result;
            __result = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __result["Subject"] = __ctrl.Text;
            }
            return __result;
        }
        
        /// <summary>
        /// Subject column pairing the build and extract methods, so the template both renders rows
        /// and returns values; it sorts by Subject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control35() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control36), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control36));
            @__ctrl.HeaderText = "主题";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain OrderNo column; it is not read-only and sorts by OrderNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control38() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OrderNo";
            @__ctrl.HeaderText = " 事务编号";
            @__ctrl.SortExpression = "OrderNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status link in each row. Its click script is fixed at build time and its text and
        /// tooltip are filled during data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control41() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtTitle";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            // Opens a popup in the parent window holding an empty span with id spnOpinion, then
            // calls getOpinion(); the final return false stops the LinkButton from posting back.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'审批办理情况\',\'<span id=\\\'spnOpinion" +
                "\\\'/>\',null,0,300,440);getOpinion();return false;";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the status link from the current row's Title and RecipientsText fields.
        /// </summary>
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Title"), System.Globalization.CultureInfo.CurrentCulture);
            }
            // Eval with a format string inserts RecipientsText into the template after the colon;
            // this tooltip is set even when GetDataItem returns null.
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("RecipientsText", "待办人员：{0}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Hidden field in each row carrying the row's Comment value into the rendered page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control42() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfComment";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies Comment into the hidden field's value for every bound row.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Status template: the status link followed by the hidden Comment field, separated by
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Returns the status link's text as the Title value for two-way binding, or an empty
        /// dictionary when lbtTitle is not found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control40(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = ((System.Web.UI.WebControls.LinkButton)(__container.FindControl("lbtTitle")));
            System.Collections.Specialized.OrderedDictionary __result;
            __result = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl != null)) {
                __result["Title"] = __ctrl.Text;
            }
            return __result;
        }
        
        /// <summary>
        /// Status cells are green and centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.ForeColor = System.Drawing.Color.Green;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Status column shown under the 状态 header but sorted by Title, using the build and extract
        /// pair above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control39() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control40));
            @__ctrl.HeaderText = "状态";
            @__ctrl.SortExpression = "Title";
            global::System.Web.UI.WebControls.TableItemStyle __style52 = @__ctrl.ItemStyle;
            this.__BuildControl__control43(__style52);
            return @__ctrl;
        }
        
        /// <summary>
        /// Centres the creator column's cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Read-only creator column showing AddresserText, sortable by it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control44() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AddresserText";
            @__ctrl.HeaderText = "创建人";
            @__ctrl.SortExpression = "AddresserText";
            @__ctrl.ReadOnly = true;
            global::System.Web.UI.WebControls.TableItemStyle __style53 = @__ctrl.ItemStyle;
            this.__BuildControl__control45(__style53);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixes the time column's cell width at 120 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// SendTime column; no format string is set, so values appear in the default format of the
        /// current culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control46() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "创建时间";
            @__ctrl.SortExpression = "SendTime";
            global::System.Web.UI.WebControls.TableItemStyle __style54 = @__ctrl.ItemStyle;
            this.__BuildControl__control47(__style54);
            return @__ctrl;
        }
        
        /// <summary>
        /// Print link in each row, blue, with a fixed caption and a click script built during data
        /// binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control50() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtPrint";
            // Static client-ID mode renders the id exactly as lbtPrint, without the grid's
            // naming-container prefix.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "打印表单";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control50);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the print script from the row's Id.
        /// </summary>
        public void __DataBinding__control50(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // For Id 15 this yields parent.printf(window.frameElement.contentWindow,
            // "View.aspx?id=15&pre=1&prn=1");return false; and the return false stops the
            // postback. Id is inserted by the format string without any encoding.
            @__ctrl.OnClientClick = System.Convert.ToString(this.Eval("Id", "parent.printf(window.frameElement.contentWindow, \"View.aspx?id={0}&pre=1&prn=" +
                    "1\");return false;"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Print template: the single print link wrapped in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control49(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Keeps the print column header in normal weight, overriding the bold set on the grid's
        /// header style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Centres the print cells and fixes them at 55 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(55D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Print column with its own header and item styles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control48() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The extract method is null, so this column contributes no values to updates or
            // deletes.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49), null);
            @__ctrl.HeaderText = "打印表单";
            global::System.Web.UI.WebControls.TableItemStyle __headerstyle1 = @__ctrl.HeaderStyle;
            this.__BuildControl__control51(__headerstyle1);
            global::System.Web.UI.WebControls.TableItemStyle __itemstyle1 = @__ctrl.ItemStyle;
            this.__BuildControl__control52(__itemstyle1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds seven columns in display order: Id, subject, order number, status, creator, send
        /// time and print.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.BoundField __field20 = this.__BuildControl__control33();
            __ctrl.Add(__field20);
            global::System.Web.UI.WebControls.TemplateField __field21 = this.__BuildControl__control35();
            __ctrl.Add(__field21);
            global::System.Web.UI.WebControls.BoundField __field22 = this.__BuildControl__control38();
            __ctrl.Add(__field22);
            global::System.Web.UI.WebControls.TemplateField __field23 = this.__BuildControl__control39();
            __ctrl.Add(__field23);
            global::System.Web.UI.WebControls.BoundField __field24 = this.__BuildControl__control44();
            __ctrl.Add(__field24);
            global::System.Web.UI.WebControls.BoundField __field25 = this.__BuildControl__control46();
            __ctrl.Add(__field25);
            global::System.Web.UI.WebControls.TemplateField __field26 = this.__BuildControl__control48();
            __ctrl.Add(__field26);
        }
        
        /// <summary>
        /// Even rows take the grid_even class; the edit, empty-data, footer and selected rows below
        /// share grid_foot.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_even";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// The header is bold with the grid_head class, and ordinary rows use grid_body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.CssClass = "grid_head";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_body";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Builds the result grid and links it to the data source by ID, with paging, sorting,
        /// explicit columns, row styles and a DataBound handler from the base page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The pager template is built anew for each pager row from __BuildControl__control20.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            global::System.Web.UI.WebControls.GridView __parser1 = @__ctrl;
            // Id and Subject are both stored as data keys; with the original_{0} format the Id key
            // reaches delete and update as original_Id.
            string[] __keys = new string[2];
            __keys[0] = "Id";
            __keys[1] = "Subject";
            __parser1.DataKeyNames = __keys;
            // Must equal SqlDataSource1's ID for the grid to find its data.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AllowPaging = true;
            // The default size of 20 matches one of the page-size list values, so the pager's
            // first binding can select it.
            @__ctrl.PageSize = 20;
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "table";
            global::System.Web.UI.WebControls.DataControlFieldCollection __columns = @__ctrl.Columns;
            this.__BuildControl__control32(__columns);
            global::System.Web.UI.WebControls.TableItemStyle __alternatingrowstyle = @__ctrl.AlternatingRowStyle;
            this.__BuildControl__control53(__alternatingrowstyle);
            global::System.Web.UI.WebControls.TableItemStyle __editrowstyle = @__ctrl.EditRowStyle;
            this.__BuildControl__control54(__editrowstyle);
            global::System.Web.UI.WebControls.TableItemStyle __emptydatarowstyle = @__ctrl.EmptyDataRowStyle;
            this.__BuildControl__control55(__emptydatarowstyle);
            global::System.Web.UI.WebControls.TableItemStyle __footerstyle = @__ctrl.FooterStyle;
            this.__BuildControl__control56(__footerstyle);
            global::System.Web.UI.WebControls.TableItemStyle __headerstyle = @__ctrl.HeaderStyle;
            this.__BuildControl__control57(__headerstyle);
            global::System.Web.UI.WebControls.TableItemStyle __rowstyle = @__ctrl.RowStyle;
            this.__BuildControl__control58(__rowstyle);
            global::System.Web.UI.WebControls.TableItemStyle __selectedrowstyle = @__ctrl.SelectedRowStyle;
            this.__BuildControl__control59(__selectedrowstyle);
            // The remove-then-add pattern attaches GridView1_DataBound once to this grid instance.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form. Its onsubmit attribute calls parent.popup with the frame's window and
        /// then returns true, so the submit still goes ahead. The children follow in order: data
        /// source, filter bar (count label, date range, kind list, keyword caption, box and
        /// button), then the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            // The data source is added as a child of the form, before the controls whose values
            // its parameters read.
            global::System.Web.UI.WebControls.SqlDataSource __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <dl class=""dl form_bar"">
            <dt>"));
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllbl_Total();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</dt>
            <dd>
                从"));
            global::System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControlDate1();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                到"));
            global::System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControlDate2();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            global::System.Web.UI.WebControls.DropDownList __ctrl5 = this.__BuildControlddl_Kind();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlLabel13();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            global::System.Web.UI.WebControls.TextBox __ctrl7 = this.__BuildControltbx_Keyword();
            __parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Button __ctrl8 = this.__BuildControlbtnSearch();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </dd>
        </dl>
        "));
            // The grid comes last in the form, below the filter bar.
            global::System.Web.UI.WebControls.GridView __ctrl9 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"  
    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top-level tree: doctype and html literal, head, body literal, form,
        /// then the closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.app_oa_affair_worked_aspx __ctrl) {
            // Sets the culture first, so controls built afterwards and culture-based conversions
            // such as the connection string call use the request culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

<!DOCTYPE html>

<html>
"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }
        
        /// <summary>
        /// Called by the framework for each instance before the page lifecycle runs; the order of
        /// the steps below matters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree is built, because the head's resource-based literal reads
            // its text through this pointer.
            this.SetStringResourcePointer(global::ASP.app_oa_affair_worked_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the markup-file dependency prepared once in the constructor.
            this.AddWrappedFileDependencies(global::ASP.app_oa_affair_worked_aspx.__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // throw HttpRequestValidationException when they hold input that validation rejects.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed constant for every instance of this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -961849470;
        }
        
        /// <summary>
        /// Delegates to Page.ProcessRequest, which drives the page lifecycle, including
        /// FrameworkInitialize and the control events wired above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
