/*
 * Builds and serves a search page that lists WebOA_Lore rows, joined to WebOA_LoreKind for the
 * category name, in a paged, sortable grid. FrameworkInitialize builds the whole control tree: a
 * head with a title and two stylesheets, and a form with a filter bar (two date boxes, a category
 * list, a subcategory check box, a keyword box and a search button) above GridView1. GridView1 is
 * bound through DataSourceID to SqlDataSource1, whose select parameters read the filter controls'
 * current values each time it selects, so a postback carries new filters into the query. The
 * static string resource and file dependencies are loaded once by the first instance and shared by
 * every later request. The event handlers wired here, such as Date1_Init, SqlDataSource1_Selected
 * and GridView1_DataBound, are members of the inherited WebOA.App.OA.Lore.Find class.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// The page handler for ~/App/OA/Lore/Find.aspx; implementing IRequiresSessionState tells
    /// ASP.NET to give each request read-write session state.
    /// </summary>
    public class app_oa_lore_find_aspx : WebOA.App.OA.Lore.Find, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructed instance so the resource and dependency loading in the
        /// constructor runs once per type, not once per request.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the page's string resource, which CreateResourceBasedLiteralControl reads by
        /// offset and length once FrameworkInitialize has pointed the page at it.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped dependency list, built once from the page's own path and attached to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Each request gets a new instance; only the first one fills the static fields, and later
        /// ones just set their virtual path.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_lore_find_aspx() {
            string[] dependencies;
            // The app-relative path is set on every instance because it belongs to the instance,
            // while the fields inside the if block are static.
            this.AppRelativeVirtualPath = "~/App/OA/Lore/Find.aspx";
            if ((app_oa_lore_find_aspx.__initialized == false)) {
                app_oa_lore_find_aspx.__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Lore/Find.aspx";
                // The dependency list holds one entry, the page file itself.
                app_oa_lore_find_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                app_oa_lore_find_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Typed view of the request's profile; the cast assumes the configured profile is a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gives the page direct access to the HttpApplication object handling the current request.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        /// <summary>
        /// Empty title element; the head parser adds it as the head's first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// The href climbs three folders because the page lives at ~/App/OA/Lore/, so
        /// ../../../content resolves to the site's root content folder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }

        /// <summary>
        /// Stylesheet for the date picker, resolved the same way as the main stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the head in document order: title, the two stylesheet links, then a literal
        /// block of markup taken from the string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl3;
            __ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl3);
            // The literal's text is read from the string resource at a fixed offset and length, so
            // it depends on SetStringResourcePointer having run first in FrameworkInitialize.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(14411, 574, false));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control7() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date1";
            @__ctrl.DefaultValue = "";
            @__ctrl.Name = "Date1";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control8() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date2";
            @__ctrl.Name = "Date2";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control9() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddl_Kind";
            @__ctrl.DefaultValue = "0";
            @__ctrl.Name = "Kind";
            @__ctrl.PropertyName = "SelectedValue";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control10() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "cbl_Limit";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Limit";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control11() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Subject";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control12() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "FileName";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control13() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "AddresserText";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the select parameters in a fixed order; each is bound by name to the @ markers in
        /// SelectCommand, so each Name must match a marker exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.ControlParameter __parameter;
            __parameter = this.__BuildControl__control7();
            __ctrl.Add(__parameter);
            global::System.Web.UI.WebControls.ControlParameter __parameter0;
            __parameter0 = this.__BuildControl__control8();
            __ctrl.Add(__parameter0);
            global::System.Web.UI.WebControls.ControlParameter __parameter1;
            __parameter1 = this.__BuildControl__control9();
            __ctrl.Add(__parameter1);
            global::System.Web.UI.WebControls.ControlParameter __parameter2;
            __parameter2 = this.__BuildControl__control10();
            __ctrl.Add(__parameter2);
            global::System.Web.UI.WebControls.ControlParameter __parameter3;
            __parameter3 = this.__BuildControl__control11();
            __ctrl.Add(__parameter3);
            global::System.Web.UI.WebControls.ControlParameter __parameter4;
            __parameter4 = this.__BuildControl__control12();
            __ctrl.Add(__parameter4);
            global::System.Web.UI.WebControls.ControlParameter __parameter5;
            __parameter5 = this.__BuildControl__control13();
            __ctrl.Add(__parameter5);
        }

        /// <summary>
        /// The delete parameter is named original_Id to match the OldValuesParameterFormatString of
        /// SqlDataSource1, which prefixes key names with original_.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the delete parameter collection with its single key parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(global::System.Web.UI.WebControls.ParameterCollection __ctrl) {
            global::System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control15();
            __ctrl.Add(__parameter);
        }

        /// <summary>
        /// Builds the data source for GridView1 and stores it in the SqlDataSource1 field so page
        /// code can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // The WHERE clause has three OR branches, and since AND binds tighter than OR each
            // branch repeats the non-empty Subject, date and category tests; a row matches if the
            // keyword hits the publisher text, the title, or any of the ten attachment names,
            // which are joined with ISNULL so one empty slot does not null the whole string.
            // DateDiff(day,@Date1,SendTime) >= 0 keeps rows sent on or after Date1's day and the
            // Date2 test keeps rows on or before Date2's day, so both ends are inclusive.
            @__ctrl.SelectCommand = @"SELECT WebOA_Lore.Id, WebOA_Lore.OrderNo, WebOA_Lore.Subject, WebOA_Lore.Addresser, WebOA_Lore.AddresserText, WebOA_Lore.SendTime, WebOA_Lore.ViewTime, WebOA_Lore.ViewAmount, WebOA_Lore.RuleReadText, WebOA_Lore.Kind,  WebOA_LoreKind.Name AS KindName FROM WebOA_Lore INNER JOIN WebOA_LoreKind ON WebOA_Lore.Kind = WebOA_LoreKind.Code WHERE (WebOA_Lore.Subject IS NOT NULL AND WebOA_Lore.AddresserText LIKE @AddresserText AND DateDiff(day,@Date1,WebOA_Lore.SendTime) >= 0 AND DateDiff(day,@Date2,WebOA_Lore.SendTime) <= 0 AND WebOA_Lore.Kind LIKE REPLACE(@Kind, '*', '') + @Limit OR WebOA_Lore.Subject IS NOT NULL AND WebOA_Lore.Subject LIKE '%' + @Subject + '%' AND DateDiff(day,@Date1,WebOA_Lore.SendTime) >= 0 AND DateDiff(day,@Date2,WebOA_Lore.SendTime) <= 0 AND WebOA_Lore.Kind LIKE REPLACE(@Kind, '*', '') + @Limit OR WebOA_Lore.Subject IS NOT NULL AND ISNULL(WebOA_Lore.File0Name,'') + ISNULL(WebOA_Lore.File1Name,'') + ISNULL(WebOA_Lore.File2Name,'') + ISNULL(WebOA_Lore.File3Name,'') + ISNULL(WebOA_Lore.File4Name,'') + ISNULL(WebOA_Lore.File5Name,'') + ISNULL(WebOA_Lore.File6Name,'') + ISNULL(WebOA_Lore.File7Name,'') + ISNULL(WebOA_Lore.File8Name,'') + ISNULL(WebOA_Lore.File9Name,'') LIKE '%' + @FileName + '%" +
                "\' AND DateDiff(day,@Date1,WebOA_Lore.SendTime) >= 0 AND DateDiff(day,@Date2,WebOA_Lore.SendTime) <= 0 AND WebOA_Lore.Kind LIKE REPLACE(@Kind, \'*\', \'\') + @Limit)";
            // Kind matching works as a prefix: with @Kind "*" and @Limit "%" the pattern is '%'
            // and every category passes; with @Kind "0102" and @Limit "%" it is '0102%', so
            // subcategory codes starting 0102 pass; with the box unchecked @Limit is "" and only
            // 0102 itself passes.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Lore] WHERE [Id] = @original_Id";
            // Maps grid key names to the original_ parameter names, so the Id data key fills
            // @original_Id on delete.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Lets the select run even when a parameter is null, so empty date boxes produce an
            // empty result rather than a skipped query.
            @__ctrl.CancelSelectOnNullParameter = false;
            this.__BuildControl__control6(@__ctrl.SelectParameters);
            this.__BuildControl__control14(@__ctrl.DeleteParameters);
            // The connection string named ConnWebOA is read from configuration each time the data
            // source is built.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing each handler before adding it leaves exactly one subscription of
            // SqlDataSource1_Selected and SqlDataSource1_Init on this control.
            global::System.Web.UI.WebControls.SqlDataSourceStatusEventHandler __selectedHandler = new global::System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected -= __selectedHandler;
            @__ctrl.Selected += __selectedHandler;
            System.EventHandler __handler = new System.EventHandler(this.SqlDataSource1_Init);
            @__ctrl.Init -= __handler;
            @__ctrl.Init += __handler;
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field kept in the Addresser field; its value is set by the inherited
        /// Addresser_Init handler, and it is not one of the query's parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlAddresser() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.Addresser = @__ctrl;
            @__ctrl.ID = "Addresser";
            System.EventHandler __handler = new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init -= __handler;
            @__ctrl.Init += __handler;
            return @__ctrl;
        }

        /// <summary>
        /// Label at the left of the filter bar; its text is not set here, so it stays empty unless
        /// inherited page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl_Total() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_Total = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl_Total";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlDate1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            System.EventHandler __handler = new System.EventHandler(this.Date1_Init);
            @__ctrl.Init -= __handler;
            @__ctrl.Init += __handler;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlDate2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Date2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            System.EventHandler __handler = new System.EventHandler(this.Date2_Init);
            @__ctrl.Init -= __handler;
            @__ctrl.Init += __handler;
            return @__ctrl;
        }

        /// <summary>
        /// The "all categories" entry has the value "*", which the query's REPLACE turns into an
        /// empty prefix so any Kind passes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "*";
            @__ctrl.Text = "*全部分类";
            return @__ctrl;
        }

        /// <summary>
        /// Puts the "all categories" entry into the category list before any data binding runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __listitem;
            __listitem = this.__BuildControl__control17();
            __ctrl.Add(__listitem);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddl_Kind() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_Kind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            // AppendDataBoundItems keeps the static "*" entry first and adds the bound categories
            // after it instead of replacing it.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            this.__BuildControl__control16(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Kind);
            // A change of category calls the inherited CleanKeyword handler on the postback.
            System.EventHandler __handler = new System.EventHandler(this.CleanKeyword);
            @__ctrl.SelectedIndexChanged -= __handler;
            @__ctrl.SelectedIndexChanged += __handler;
            return @__ctrl;
        }

        /// <summary>
        /// Runs when ddl_Kind data-binds and sets its DataSource to the category list from
        /// Web.Lib.MyCode; binding the items happens after this handler.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::WebOA.App.OA.Lore.Find Container;
            Container = ((global::WebOA.App.OA.Lore.Find)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = Web.Lib.MyCode("WebOA_LoreKind", "");
        }

        /// <summary>
        /// The only check box item has the value "%" and starts checked, so by default the Kind
        /// pattern ends in % and subcategories are included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control19() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "%";
            @__ctrl.Text = "包含子类";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __listitem;
            __listitem = this.__BuildControl__control19();
            __ctrl.Add(__listitem);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxList __BuildControlcbl_Limit() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.cbl_Limit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbl_Limit";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            this.__BuildControl__control18(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the keyword box, naming title, attachment name and publisher, which are the
        /// three fields the keyword is matched against.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "文档标题、附件名称、发布者：";
            @__ctrl.ToolTip = "查询条件：文档标题、附件名称、发布者";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbx_Keyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Keyword";
            @__ctrl.ToolTip = "查询条件：信息编号或标题";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }

        /// <summary>
        /// Search button with no click handler attached here; its postback alone carries the
        /// current filter values into the next select, and the form names it as the default button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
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
        /// Page size option 10; the values in this list must include GridView1's PageSize, or
        /// setting SelectedValue during binding throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control23() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }

        /// <summary>
        /// Page size option 20, which is the grid's starting PageSize of 20, so the first bind
        /// finds a match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control24() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }

        /// <summary>
        /// Page size option 50.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }

        /// <summary>
        /// Page size option 100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the four page size options in ascending order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __listitem;
            __listitem = this.__BuildControl__control23();
            __ctrl.Add(__listitem);
            global::System.Web.UI.WebControls.ListItem __listitem0;
            __listitem0 = this.__BuildControl__control24();
            __ctrl.Add(__listitem0);
            global::System.Web.UI.WebControls.ListItem __listitem1;
            __listitem1 = this.__BuildControl__control25();
            __ctrl.Add(__listitem1);
            global::System.Web.UI.WebControls.ListItem __listitem2;
            __listitem2 = this.__BuildControl__control26();
            __ctrl.Add(__listitem2);
        }

        /// <summary>
        /// Page size selector in the pager row; AutoPostBack sends each change to the inherited
        /// ddlPageSize_SelectedIndexChanged handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control21() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            this.__BuildControl__control22(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            System.EventHandler __handler = new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged -= __handler;
            @__ctrl.SelectedIndexChanged += __handler;
            return @__ctrl;
        }

        /// <summary>
        /// Selects the option matching the grid's current PageSize, so the list shows the size in
        /// use after each bind.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow Container;
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            // The pager control sits in a GridViewRow whose parent is the grid's inner table and
            // whose grandparent is the GridView, which is why two Parent steps reach the grid;
            // PageSize is turned into text such as "20" to match an item value.
            @__ctrl.SelectedValue = System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageSize, global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Page number selector with no static items; the inherited ddlPageIndex_Init handler runs
        /// on Init, and changes post back to ddlPageIndex_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control27() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
            System.EventHandler __handler = new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init -= __handler;
            @__ctrl.Init += __handler;
            __handler = new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged -= __handler;
            @__ctrl.SelectedIndexChanged += __handler;
            return @__ctrl;
        }

        /// <summary>
        /// Sets SelectedValue to the grid's zero-based PageIndex as text, so on the first page an
        /// item with value "0" must exist or the assignment throws.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow Container;
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((global::System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageIndex, global::System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// First-page link; the command name "Page" with argument "First" is handled by GridView's
        /// paging, and CausesValidation false skips validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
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
        /// Previous-page link, using the same Page command with argument "Prev".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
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
        /// Next-page link, using the Page command with argument "Next".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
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
        /// Last-page link, using the Page command with argument "Last".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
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
        /// Builds the pager template: a definition list whose dt holds page size, page number and
        /// the four paging links, with an empty dd after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl3;
            __ctrl3 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl5;
            __ctrl5 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd >\r\n                    </dd>\r\n                </dl>" +
                        "\r\n            "));
        }

        /// <summary>
        /// Centres the Id column and sets it to 40 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Id column, read-only and hidden in insert mode; the same Id is also the first data key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control33() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Id";
            @__ctrl.HeaderText = "编号";
            @__ctrl.InsertVisible = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Id";
            this.__BuildControl__control34(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the order number column to 40 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control36(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Shows OrderNo and lets the grid sort by it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control35() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OrderNo";
            @__ctrl.HeaderText = "序号";
            @__ctrl.SortExpression = "OrderNo";
            this.__BuildControl__control36(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Title box for the edit template, 90 percent of the cell wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control39() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TextBox1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the edit box with the row's Subject; the null check skips Eval when no data item
        /// is present, such as outside a bound row.
        /// </summary>
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Two-way side of the edit template: reads TextBox1 back into a Subject entry; if the box
        /// is missing the dictionary stays empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control38(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.TextBox TextBox1;
            TextBox1 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("TextBox1")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((TextBox1 != null)) {
                __values["Subject"] = TextBox1.Text;
            }
            return __values;
        }

        /// <summary>
        /// Title link shown in normal rows; clicking it runs script rather than posting back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control41() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Subject";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the click script from the row: Id 42 and Subject Plan give
        /// parent.addTab("LoreView42", "阅读：Plan", "OA/Lore/View.aspx?id=42", "");return false; the
        /// trailing return false stops the postback.
        /// </summary>
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // Double quotes in the title become two single quotes before JavaScriptStringEncode,
            // so A "B" is shown as A ''B'' in the tab caption; Id goes into the script without
            // encoding.
            @__ctrl.OnClientClick = System.Convert.ToString(((("parent.addTab(\"LoreView" + this.Eval("Id")) 
                            + ("\", \"阅读：" + global::System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Subject").ToString().Replace("\"", "''")) + "\", \"OA/Lore/View.aspx?id=" + this.Eval("Id"))) 
                            + "\", \"\");return false;"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Link text is set only inside a bound row, while the script line above calls Eval
            // unconditionally.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl1;
            __ctrl1 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Reads the link's text back as Subject for the item template's extracted values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control40(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.LinkButton lbt_Subject;
            lbt_Subject = ((global::System.Web.UI.WebControls.LinkButton)(__container.FindControl("lbt_Subject")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lbt_Subject != null)) {
                __values["Subject"] = lbt_Subject.Text;
            }
            return __values;
        }

        /// <summary>
        /// Title column: the item template shows the link, the edit template shows a text box, and
        /// both read and return Subject; sorting uses Subject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control37() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control38));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control40));
            @__ctrl.HeaderText = "标　　题";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }

        /// <summary>
        /// Category list for edit mode, showing Name and posting Code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control44() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddl_Kind0";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            return @__ctrl;
        }

        /// <summary>
        /// Binds the edit category list to the Web.Lib.MyCode result for WebOA_LoreKind, passing
        /// "RuleManage" and the signed-in user's name, then selects the row's Kind.
        /// </summary>
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = Web.Lib.MyCode("WebOA_LoreKind", "", "RuleManage", this.User.Identity.Name, 0);
            // Setting SelectedValue throws if the row's Kind is not among the bound codes, so the
            // list for this user must contain it.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Returns the chosen code as Kind, the field name the edit template writes back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control43(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.DropDownList ddl_Kind0;
            ddl_Kind0 = ((global::System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind0")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((ddl_Kind0 != null)) {
                __values["Kind"] = ddl_Kind0.SelectedValue;
            }
            return __values;
        }

        /// <summary>
        /// Label showing the category name in normal rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control46() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control46);
            return @__ctrl;
        }

        /// <summary>
        /// Shows KindName, the alias the SELECT gives to WebOA_LoreKind.Name.
        /// </summary>
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("KindName"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Reads the label's text back under KindName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control45(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label label;
            label = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("Label2")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((label != null)) {
                __values["KindName"] = label.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Category column: the label shows the joined name, the edit list writes Kind; sorting
        /// uses KindName, and cells are centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control42() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control43));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control45));
            @__ctrl.HeaderText = "类别";
            @__ctrl.SortExpression = "KindName";
            this.__BuildControl__control47(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control49(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Publisher column, read-only, 50 pixels wide and centred.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control48() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AddresserText";
            @__ctrl.HeaderText = "发布者";
            @__ctrl.SortExpression = "AddresserText";
            @__ctrl.ReadOnly = true;
            this.__BuildControl__control49(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Send time column, read-only, 120 pixels wide; the grid renders the database value with
        /// BoundField's default formatting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control50() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "发布时间";
            @__ctrl.SortExpression = "SendTime";
            @__ctrl.ReadOnly = true;
            this.__BuildControl__control51(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// View count label for the edit template, shown in blue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control54() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);
            return @__ctrl;
        }

        /// <summary>
        /// Shows ViewAmount and adds an onmouseover script listing readers from RuleReadText; the
        /// script is set on every bind, and an empty string is used when there are no readers.
        /// </summary>
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", this.__ReaderTipScript(this.Eval("RuleReadText")));
        }

        /// <summary>
        /// Turns the reader text into a hover script: null or DBNull gives an empty string, and
        /// readers "A, B" give parent.tip(window.frameElement.contentWindow, this, "浏览者：A, B").
        /// </summary>
        private string __ReaderTipScript(object readers) {
            if (readers == null || readers is System.DBNull) {
                return string.Empty;
            }
            // The reader text is escaped with JavaScriptStringEncode so quotes in it cannot end
            // the script string early.
            return string.Format(global::System.Globalization.CultureInfo.CurrentCulture, "parent.tip(window.frameElement.contentWindow, this, \"浏览者：{0}\")", global::System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(readers, global::System.Globalization.CultureInfo.CurrentCulture)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control53(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label lblViewAmount;
            lblViewAmount = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lblViewAmount != null)) {
                __values["ViewAmount"] = lblViewAmount.Text;
            }
            return __values;
        }

        /// <summary>
        /// View count label for normal rows; it reuses the ID lblViewAmount, which is allowed
        /// because each template builds into its own naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control56() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            return @__ctrl;
        }

        /// <summary>
        /// Same binding as the edit label: count as text and the reader hover script.
        /// </summary>
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container;
            Container = ((global::System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", this.__ReaderTipScript(this.Eval("RuleReadText")));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control55(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Returns the label's text under ViewAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control55(System.Web.UI.Control __container) {
            global::System.Web.UI.WebControls.Label lblViewAmount;
            lblViewAmount = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.OrderedDictionary __values = new System.Collections.Specialized.OrderedDictionary();
            if ((lblViewAmount != null)) {
                __values["ViewAmount"] = lblViewAmount.Text;
            }
            return __values;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// View count column, 30 pixels wide and centred, sortable by ViewAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control52() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control53), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control53));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control55), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control55));
            @__ctrl.HeaderText = "浏览";
            @__ctrl.SortExpression = "ViewAmount";
            this.__BuildControl__control57(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the last-view column to 120 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Last-view time column; Visible false hides it while the query still returns ViewTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control58() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ViewTime";
            @__ctrl.HeaderText = "最后浏览时间";
            @__ctrl.SortExpression = "ViewTime";
            @__ctrl.ReadOnly = true;
            @__ctrl.Visible = false;
            this.__BuildControl__control59(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        /// <summary>
        /// Fixes the column order: Id, order number, title, category, publisher, send time, views,
        /// and the hidden last-view time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.BoundField __field;
            __field = this.__BuildControl__control33();
            __ctrl.Add(__field);
            global::System.Web.UI.WebControls.BoundField __field0;
            __field0 = this.__BuildControl__control35();
            __ctrl.Add(__field0);
            global::System.Web.UI.WebControls.TemplateField __field1;
            __field1 = this.__BuildControl__control37();
            __ctrl.Add(__field1);
            global::System.Web.UI.WebControls.TemplateField __field2;
            __field2 = this.__BuildControl__control42();
            __ctrl.Add(__field2);
            global::System.Web.UI.WebControls.BoundField __field3;
            __field3 = this.__BuildControl__control48();
            __ctrl.Add(__field3);
            global::System.Web.UI.WebControls.BoundField __field4;
            __field4 = this.__BuildControl__control50();
            __ctrl.Add(__field4);
            global::System.Web.UI.WebControls.TemplateField __field5;
            __field5 = this.__BuildControl__control52();
            __ctrl.Add(__field5);
            global::System.Web.UI.WebControls.BoundField __field6;
            __field6 = this.__BuildControl__control58();
            __ctrl.Add(__field6);
        }

        /// <summary>
        /// Header cells in bold with the grid_head class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control60(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.CssClass = "grid_head";
        }

        /// <summary>
        /// Alternating rows take the grid_even class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control61(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_even";
        }

        /// <summary>
        /// Edit row takes the grid_foot class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control62(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// The empty-data row also uses grid_foot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control63(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// Footer uses grid_foot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control64(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// Sets the same bold grid_head values as the first header builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control65(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
            __ctrl.CssClass = "grid_head";
        }

        /// <summary>
        /// Normal rows take the grid_body class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control66(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_body";
        }

        /// <summary>
        /// The selected row reuses grid_foot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control67(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "grid_foot";
        }

        /// <summary>
        /// Result grid stored in the GridView1 field; it binds to SqlDataSource1 by ID, pages and
        /// sorts through it, and uses custom columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The pager row is built from the custom pager template instead of the built-in number
            // links.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            // Data keys Id, Addresser and Subject are kept per row; Id supplies @original_Id for a
            // delete, and the other two have no matching query parameter.
            string[] dataKeyNames1 = new string[3];
            dataKeyNames1[0] = "Id";
            dataKeyNames1[1] = "Addresser";
            dataKeyNames1[2] = "Subject";
            @__ctrl.DataKeyNames = dataKeyNames1;
            // Binding by DataSourceID lets the grid request data from SqlDataSource1 itself, so no
            // explicit DataBind call appears here.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AllowPaging = true;
            // Starting page size is 20, one of the values in the page size list.
            @__ctrl.PageSize = 20;
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "table";
            this.__BuildControl__control32(@__ctrl.Columns);
            // Both header style builders write the same values, so the second simply repeats the
            // first.
            this.__BuildControl__control60(@__ctrl.HeaderStyle);
            this.__BuildControl__control65(@__ctrl.HeaderStyle);
            this.__BuildControl__control61(@__ctrl.AlternatingRowStyle);
            this.__BuildControl__control62(@__ctrl.EditRowStyle);
            this.__BuildControl__control63(@__ctrl.EmptyDataRowStyle);
            this.__BuildControl__control64(@__ctrl.FooterStyle);
            this.__BuildControl__control66(@__ctrl.RowStyle);
            this.__BuildControl__control67(@__ctrl.SelectedRowStyle);
            // GridView1_DataBound runs after each bind, once only thanks to the remove-then-add
            // pattern.
            System.EventHandler __handler = new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound -= __handler;
            @__ctrl.DataBound += __handler;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the form and its children in page order: data source, hidden field, filter bar,
        /// then the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Enter in a box submits through btnSearch, and the onsubmit script calls parent.popup
            // on this frame's window and returns true so the submit goes ahead.
            @__ctrl.DefaultButton = "btnSearch";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.SqlDataSource __ctrl1;
            __ctrl1 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControlAddresser();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>\r\n                "));
            global::System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllbl_Total();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                从"));
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControlDate1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                到"));
            global::System.Web.UI.WebControls.TextBox __ctrl5;
            __ctrl5 = this.__BuildControlDate2();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.__BuildControlddl_Kind();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.CheckBoxList __ctrl7;
            __ctrl7 = this.__BuildControlcbl_Limit();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;"));
            global::System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControlLabel13();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));
            global::System.Web.UI.WebControls.GridView __ctrl11;
            __ctrl11 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the whole page: doctype and html opening, the head, the body with the form, and
        /// the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(app_oa_lore_find_aspx __ctrl) {
            // Culture is set before any control is built, so controls created afterwards use the
            // request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// Order matters: the string resource pointer must be set before the tree is built because
        /// the head reads a literal from it, and dependencies are attached after the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_oa_lore_find_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(app_oa_lore_find_aspx.__fileDependencies);
            // Turns on ASP.NET request validation, so the request's form, query string and cookie
            // values are checked the first time they are read.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed number for this page type, so the value is the same on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 677038518;
        }

        /// <summary>
        /// Adds nothing to the base handling; the request runs through the normal page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
