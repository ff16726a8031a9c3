/*
 * Serves the admin page for flow nodes stored in the WebOA_AffairKind table. The page has a filter
 * bar, a grid of nodes, a pop-up FormView0 that inserts or edits one node, and a hidden fmvForm
 * that edits a kind's Memo and numbering settings. The constructor caches the string resource and
 * file dependencies in statics on first use. FrameworkInitialize then points the page at that
 * resource and calls __BuildControlTree, which creates each control through its own builder method
 * and stores the named ones in page fields such as GridView1 and ddlKind. Three SqlDataSources
 * carry the data: SqlDataSource1 lists nodes filtered by ddlKind and tbxKeyword, SqlDataSource0
 * selects, inserts, updates and deletes single nodes for FormView0, and sdsForm reads and updates
 * form settings for fmvForm. Commands, data events and init events go to handlers of the base
 * class Kind, which this code only subscribes.
 */
namespace ASP
{
    
    
    /// <summary>
    /// app_oa_Affair_kind_aspx 的预处理指令
    /// </summary>
    public class app_oa_affair_admin_kind_aspx : global::WebOA.App.OA.Affair.Admin.Kind, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        
        #region 预处理指令
        
        /// <summary>
        /// _AspInitialize 的预处理指令
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared by all instances of the page. The first constructor stores the result of
        /// ReadStringResource here, and FrameworkInitialize passes it to SetStringResourcePointer
        /// on every request. That lets WriteUTF8ResourceString in the head renderer and
        /// CreateResourceBasedLiteralControl in both FormView0 templates copy text out of it by
        /// offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// _FileDependencies 的预处理指令
        /// </summary>
        private static object __fileDependencies;
        #endregion

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_affair_admin_kind_aspx()
        {
            // Assigned on every instance, outside the once-only block below. The same path is
            // registered a few lines down as the page's single file dependency, so the two strings
            // have to name the same markup file.
            this.AppRelativeVirtualPath = "~/App/OA/Affair/Admin/Kind.aspx";
            // The flag is static, so this block runs on the first construction in the application
            // domain. Later instances see true and reuse the resource and dependency objects
            // cached by that first run instead of reading them again.
            if ((global::ASP.app_oa_affair_admin_kind_aspx.__initialized == false))
            {
                // Filled here once and then shared. FrameworkInitialize relies on it already being
                // set when it calls SetStringResourcePointer, because the head renderer and the
                // FormView0 templates read their literal text from it by offset.
                global::ASP.app_oa_affair_admin_kind_aspx.__stringResource = this.ReadStringResource();
                // One entry, because the page's own markup is the only dependency listed.
                string[] dependencies = new string[1];
                dependencies[0] = "~/App/OA/Affair/Admin/Kind.aspx";
                // Stored in wrapped form, so each request only has to hand this object to
                // AddWrappedFileDependencies without rebuilding the list.
                global::ASP.app_oa_affair_admin_kind_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics above have been assigned, so the block is skipped
                // only once it has stored both values.
                global::ASP.app_oa_affair_admin_kind_aspx.__initialized = true;
            }
        }
        #endregion

        #region 属性
        
        /// <summary>
        /// Profile 属性。
        /// </summary>
        /// <value>属性</value>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // Casts the request's profile to DefaultProfile on every read. If Context.Profile
                // is some other type, the cast throws InvalidCastException. Nothing is cached
                // between reads.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        /// <value>属性</value>
        protected global::System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                // Reads the HttpApplication object from the current context on each access. This
                // gives page code typed access to the application instance serving this request.
                return this.Context.ApplicationInstance;
            }
        }
        #endregion

        #region 控件声明
        /// <summary>
        /// Creates the head's title element with no text of its own. __BuildControl__control2 adds
        /// it first, which is why __Render__control2 renders it as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link. The href climbs four directories, from App/OA/Affair/Admin
        /// back to the site root, so it must change if the page moves to a different depth. It is
        /// added to the head second and rendered as Controls[1].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4()
        {
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../../../../content/weboa.min.css";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the head element. The title goes in at index 0 and the stylesheet link at index
        /// 1. The default child rendering is then replaced by __Render__control2, which renders
        /// those two children by index and writes the script tags after them, so reordering these
        /// calls changes which control each index refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            // The head is created with the tag name head, so it renders as the document's head
            // element.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            // After this call the head writes its content only through __Render__control2. A child
            // added later without a matching line there would not appear in the output.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return __ctrl;
        }
        
        /// <summary>
        /// Writes the head content in a fixed order: title, stylesheet link, the jQuery script tag,
        /// the editor configuration script tag with a cache-busting query string, and then a block
        /// of text from the page's string resource. The head itself arrives as parameterContainer,
        /// so the indices refer to the head's own children.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // Controls[0] is the title and Controls[1] the stylesheet link, matching the order
            // used in __BuildControl__control2. Both exist because that builder adds exactly these
            // two children.
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            // Both script paths climb four levels to the site root, like the stylesheet. The src
            // attribute of the second tag is left open at the end of this string, so the query
            // string written next lands inside that URL.
            __w.Write("\r\n    <script type=\"text/javascript\" src=\"../../../../Scripts/jquery-1.min.js\"></script>" +
                    "\r\n    <script type=\"text/javascript\" src=\"../../../../Plugins/uEditor/ueditor.config.js");
            // Appends the milliseconds part of the current time, always three digits from 000 to
            // 999; at 10:15:30.042 the URL ends in ?042. Because the URL varies between requests,
            // the browser is less likely to reuse a cached copy of the configuration script.
            __w.Write("?" + System.DateTime.Now.ToString("fff"));
            // Copies 1029 bytes starting at offset 11550 out of the UTF-8 string resource loaded
            // by the constructor. The offset and length are tied to that resource and must stay in
            // step with it.
            this.WriteUTF8ResourceString(__w, 11550, 1029, true);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control6()
        {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "ddlKind";
            __ctrl.Name = "Kind";
            // The selected value is read when the query runs, so the selection posted back in the
            // current request is what filters the grid.
            __ctrl.PropertyName = "SelectedValue";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control7()
        {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbxKeyword";
            __ctrl.Name = "Name";
            __ctrl.PropertyName = "Text";
            // Keeps an empty keyword as an empty string, so the pattern becomes %%, which matches
            // every non-null Name. Turned into null instead, '%' + NULL + '%' would be null and no
            // row would match.
            __ctrl.ConvertEmptyStringToNull = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ControlParameter controlparameter2 = this.__BuildControl__control6();
            __ctrl.Add(controlparameter2);
            global::System.Web.UI.WebControls.ControlParameter controlparameter3 = this.__BuildControl__control7();
            __ctrl.Add(controlparameter3);
        }
        
        /// <summary>
        /// Builds the data source behind GridView1. It defines only a select and reads its
        /// connection from the ConnWebOA entry. It takes its parameters from ddlKind and tbxKeyword
        /// and raises Selected to SqlDataSource1_Selected in the base class after each query.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1()
        {
            global::System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = __ctrl;
            __ctrl.ID = "SqlDataSource1";
            // Lists nodes whose Code starts with the chosen kind and whose Name contains the
            // keyword, ordered by OrderNo then Code. Null RuleModify and RuleModifyText become bit
            // 0, so the grid's check boxes get true or false. targetText turns comma-separated
            // Target codes into names. For Target 0102,0105, the test ',0102,0105,' LIKE
            // '%,0102,%' matches node 0102; FOR XML PATH('') concatenates ',Name' per match, and
            // STUFF drops the leading comma. With no match or a null Target the subquery yields
            // null, and ISNULL substitutes *转到下一节点.
            __ctrl.SelectCommand = @"SELECT Code, OrderNo, Name, RuleManageText, RuleWriteText, Priority, Target, CONVERT(bit,ISNULL(RuleModify,0)) AS RuleModify, CONVERT(bit,ISNULL(RuleModifyText,0)) AS RuleModifyText,Memo, targetText=ISNULL(STUFF((select ','+Name from WebOA_AffairKind where ',' + my.Target + ',' LIKE '%,' + code + ',%' for XML path('')),1,1,''),'*转到下一节点') FROM WebOA_AffairKind  my WHERE Code LIKE @Kind + '%' AND Name LIKE '%' + @Name + '%' ORDER BY OrderNo,Code";
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // With the default setting, a null parameter such as @Kind before any kind is chosen
            // would cancel the select altogether. Set to false, the query still runs and the null
            // pattern simply returns no rows.
            __ctrl.CancelSelectOnNullParameter = false;
            this.__BuildControl__control5(__ctrl.SelectParameters);
            // Resolves the ConnWebOA connection string from configuration. SqlDataSource0 and
            // sdsForm use the same entry, so all three sources reach the same database.
            __ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            // Removing the handler before adding it leaves exactly one subscription even if the
            // same control passes through this setup twice. The same remove-then-add pattern is
            // used for every event handled in the base class.
            __ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlKind()
        {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // The page field is assigned before any property is set, so base-class code that uses
            // ddlKind sees the same instance that goes into the tree.
            this.ddlKind = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlKind";
            // Any change of selection submits the form at once. No change handler is attached
            // here, so the effect comes from the controls that read SelectedValue on that
            // postback.
            __ctrl.AutoPostBack = true;
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            // Bound items are added after the items already in the list instead of replacing them.
            // Each DataBind therefore appends the top-level kinds to whatever the list already
            // holds.
            __ctrl.AppendDataBoundItems = true;
            __ctrl.CssClass = "border";
            // The list gets its data only inside __DataBindingddlKind, so it stays empty until
            // DataBind reaches this control.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingddlKind);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs when the list is data-bound and sets its data source to the top-level kinds, those
        /// with ParentId = 0, ordered by OrderNo then Code, as returned by Web.Lib.GetTable. With
        /// DataTextField Name and DataValueField Code from the builder, each item shows a kind's
        /// name and carries its code.
        /// </summary>
        public void __DataBindingddlKind(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.DropDownList target = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::WebOA.App.OA.Affair.Admin.Kind Container = ((global::WebOA.App.OA.Affair.Admin.Kind)(target.BindingContainer));
            target.DataSource = Web.Lib.GetTable("SELECT Code,Name FROM WebOA_AffairKind WHERE ParentId = 0 ORDER BY OrderNo,Code");
        }
        
        /// <summary>
        /// Builds the total label. Only its ID is set here, so its text stays empty until other
        /// code assigns it through the lblTotal field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTotal()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTotal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblTotal";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the 新建流程 link. It does not trigger validation, so the required-name validator
        /// inside FormView0 cannot block it. Its Command event goes to lbtNew_Command in the base
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllbtNew()
        {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtNew = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbtNew";
            __ctrl.CausesValidation = false;
            __ctrl.ToolTip = "新建流程";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The visible link text is a literal child control, separate from the identical
            // ToolTip set just above.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("新建流程"));
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.lbtNew_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.lbtNew_Command);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the 设置表单 link. It skips validation and sends its Command event to
        /// lbtSetForm_Command. Its Visible state is computed in __DataBindinglbtSetForm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllbtSetForm()
        {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtSetForm = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbtSetForm";
            __ctrl.CausesValidation = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("设置表单"));
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindinglbtSetForm);
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.lbtSetForm_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.lbtSetForm_Command);
            return __ctrl;
        }
        
        /// <summary>
        /// Hides the link when ddlKind has no selection and shows it otherwise: an empty
        /// SelectedValue maps to 0, anything else to 1, and Visible becomes whether the result
        /// equals 1. The rule applies only when this control is data-bound, so a later change of
        /// ddlKind in the same request shows only after the next DataBind.
        /// </summary>
        public void __DataBindinglbtSetForm(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.LinkButton target = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::WebOA.App.OA.Affair.Admin.Kind Container = ((global::WebOA.App.OA.Affair.Admin.Kind)(target.BindingContainer));
            target.Visible = (ddlKind.SelectedValue == "" ? 0 : 1) == 1;
        }
        
        /// <summary>
        /// Builds the caption 节点名称： placed before the keyword box. Its tooltip states that the box
        /// filters by node name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblKeyword()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblKeyword = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblKeyword";
            __ctrl.Text = "节点名称：";
            __ctrl.ToolTip = "查询条件：节点名称";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltbxKeyword()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbxKeyword = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxKeyword";
            __ctrl.CssClass = "border";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the 搜索 button. No click handler is attached, so pressing it only submits the
        /// form. The grid's query then picks up the current keyword and kind through its control
        /// parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSearch()
        {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSearch";
            __ctrl.Text = "搜索";
            return __ctrl;
        }
        
        /// <summary>
        /// Gives alternating grid rows the grid_even class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_even";
        }
        
        /// <summary>
        /// Builds the label that shows a row's order number. __BuildControl__control11 creates it
        /// once per data row, so each row has its own Label2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control12()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            // Setting TemplateControl to the page lets the binding handler call the page's Eval.
            // Eval reads from whichever data item is current while the row is bound.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label2";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the row's OrderNo into the label. Convert.ToString turns a DBNull OrderNo into an
        /// empty string.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Page.GetDataItem returns the item being bound. When it is null, the assignment is
            // skipped and the label keeps its earlier text.
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("OrderNo"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one cell of the 执行序号 column: a whitespace literal, Label2, and another whitespace
        /// literal. The item template calls it for each data row with that row's cell container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Reads a row's cell back for two-way binding: it finds Label2 and returns its text under
        /// the key OrderNo. If the label cannot be found, the dictionary comes back empty rather
        /// than throwing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control11(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.Label __ctrl1 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("Label2")));
            System.Collections.Specialized.OrderedDictionary dictionary1 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary1["OrderNo"] = __ctrl1.Text;
            }
            return dictionary1;
        }
        
        /// <summary>
        /// Fixes the 执行序号 item cells at 60 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Defines the 执行序号 column. Sorting on it orders the list by OrderNo, the same field the
        /// label shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control10()
        {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The item template pairs the per-row builder with the extractor. The extractor's key
            // OrderNo matches the column's sort field and the selected column name.
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control11))));
            __ctrl.HeaderText = "执行序号";
            __ctrl.SortExpression = "OrderNo";
            this.__BuildControl__control13(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Defines the 节点代码 column. It renders Code as plain bound text in a 60-pixel cell and
        /// sorts on Code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control14()
        {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "Code";
            __ctrl.HeaderText = "节点代码";
            __ctrl.SortExpression = "Code";
            this.__BuildControl__control15(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows a row's node name. The ID lblName is reused inside fmvForm,
        /// which is a separate naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control18()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblName";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies the row's Name into lblName when a data item is current; otherwise the text is
        /// left unchanged.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one cell of the 节点名称 column with whitespace, lblName and whitespace, once per data
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Returns the row's lblName text under the key Name, or an empty dictionary if the label
        /// is missing from the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control17(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.Label __ctrl1 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblName")));
            System.Collections.Specialized.OrderedDictionary dictionary1 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary1["Name"] = __ctrl1.Text;
            }
            return dictionary1;
        }
        
        /// <summary>
        /// Defines the 节点名称 column with no fixed width, so it takes the space left by the
        /// fixed-width columns. Sorting orders by Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control16()
        {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control17))));
            __ctrl.HeaderText = "节点名称";
            __ctrl.SortExpression = "Name";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a borderless text box spanning 99% of the cell that shows the row's manager
        /// names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control21()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxRuleManageText";
            __ctrl.CssClass = "noborder";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // Being read-only, the box cannot be edited in the browser, and ASP.NET ignores any
            // posted change to its text on postback.
            __ctrl.ReadOnly = true;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies RuleManageText into the box when a data item is current.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("RuleManageText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one 管理人员 cell with whitespace, the read-only box and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Returns the box's text under the key RuleManageText, or an empty dictionary when the box
        /// is missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control20(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.TextBox __ctrl1 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRuleManageText")));
            System.Collections.Specialized.OrderedDictionary dictionary1 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary1["RuleManageText"] = __ctrl1.Text;
            }
            return dictionary1;
        }
        
        /// <summary>
        /// Fixes the 管理人员 item cells at 60 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(60D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Defines the 管理人员 column. It sorts on RuleManageText, the displayed names, rather than on
        /// RuleManage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control19()
        {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control20))));
            __ctrl.HeaderText = "管理人员";
            __ctrl.SortExpression = "RuleManageText";
            this.__BuildControl__control22(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the read-only, borderless box that shows a row's handler names at 99% of the cell
        /// width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control25()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxRuleWriteText";
            __ctrl.CssClass = "noborder";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(99D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.ReadOnly = true;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control25);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies RuleWriteText into the box when a data item is current.
        /// </summary>
        public void __DataBinding__control25(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("RuleWriteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one 办理人员 cell with whitespace, the box and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Returns the box's text under the key RuleWriteText, or an empty dictionary when it is
        /// missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control24(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.TextBox __ctrl1 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRuleWriteText")));
            System.Collections.Specialized.OrderedDictionary dictionary1 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary1["RuleWriteText"] = __ctrl1.Text;
            }
            return dictionary1;
        }
        
        /// <summary>
        /// The 办理人员 cells are 100 pixels wide, wider than the 60-pixel manager column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Defines the 办理人员 column, sorting on RuleWriteText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control23()
        {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control24))));
            __ctrl.HeaderText = "办理人员";
            __ctrl.SortExpression = "RuleWriteText";
            this.__BuildControl__control26(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Item for value 0, 顺序执行. The grid shows this text when a row's Priority converts to "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control31()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "0";
            __ctrl.Text = "顺序执行";
            return __ctrl;
        }
        
        /// <summary>
        /// Item for value 1, 跳转执行.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control32()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "跳转执行";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two flow modes in order, 0 then 1. These are the only values the grid's
        /// selector can display.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(global::System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ListItem listitem5 = this.__BuildControl__control31();
            __ctrl.Add(listitem5);
            global::System.Web.UI.WebControls.ListItem listitem6 = this.__BuildControl__control32();
            __ctrl.Add(listitem6);
        }
        
        /// <summary>
        /// Builds a per-row list box that shows the row's flow mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListBox __BuildControl__control29()
        {
            global::System.Web.UI.WebControls.ListBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbxPriority";
            __ctrl.CssClass = "border";
            // Disabled, so the user cannot change it and the browser does not post its value back;
            // it is display-only.
            __ctrl.Enabled = false;
            // One visible row, so the box takes a single line in the grid cell.
            __ctrl.Rows = 1;
            this.__BuildControl__control30(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control29);
            return __ctrl;
        }
        
        /// <summary>
        /// Selects the item whose value equals the row's Priority as text. A list control rejects a
        /// value that none of its items carries, so Priority has to convert to "0" or "1" for the
        /// row to bind.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.ListBox target = ((global::System.Web.UI.WebControls.ListBox)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.SelectedValue = System.Convert.ToString(Eval("Priority"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one 流转方式 cell with whitespace, the list box and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ListBox __ctrl1 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Returns the list box's selected value under the key Priority, or an empty dictionary if
        /// it is missing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control28(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.ListBox __ctrl1 = ((global::System.Web.UI.WebControls.ListBox)(__container.FindControl("lbxPriority")));
            System.Collections.Specialized.OrderedDictionary dictionary1 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary1["Priority"] = __ctrl1.SelectedValue;
            }
            return dictionary1;
        }
        
        /// <summary>
        /// Fixes the 流转方式 cells at 70 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(70D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Defines the 流转方式 column, sorting on the numeric Priority.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control27()
        {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control28))));
            __ctrl.HeaderText = "流转方式";
            __ctrl.SortExpression = "Priority";
            this.__BuildControl__control33(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows the names of a row's target nodes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control36()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblTargetText";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies targetText into the label. targetText holds the comma-joined names worked out by
        /// SqlDataSource1's subquery, and rows with no matching target show *转到下一节点.
        /// </summary>
        public void __DataBinding__control36(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("targetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one 转到的节点 cell with whitespace, lblTargetText and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Returns the label text under the key targetText, which is a computed column and not a
        /// stored one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control35(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.Label __ctrl1 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblTargetText")));
            System.Collections.Specialized.OrderedDictionary dictionary1 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary1["targetText"] = __ctrl1.Text;
            }
            return dictionary1;
        }
        
        /// <summary>
        /// Defines the 转到的节点 column. It displays targetText but sorts on Target, so sorting orders
        /// rows by the stored code string, for example 0102,0105 before 0201, rather than by the
        /// names shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control34()
        {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control35))));
            __ctrl.HeaderText = "转到的节点";
            __ctrl.SortExpression = "Target";
            return __ctrl;
        }
        
        /// <summary>
        /// Centers the 传附件 check box in a 40-pixel cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Shows RuleModify as a read-only check box. The select converts null to bit 0, so the
        /// field receives true or false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxField __BuildControl__control37()
        {
            global::System.Web.UI.WebControls.CheckBoxField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBoxField();
            __ctrl.DataField = "RuleModify";
            __ctrl.HeaderText = "传附件";
            __ctrl.SortExpression = "RuleModify";
            this.__BuildControl__control38(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the 打印 header cell to normal weight, while the grid's own header style is bold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Centers the 打印 check box in a 30-pixel cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Shows RuleModifyText as a read-only check box. The select passes it through
        /// ISNULL(...,0) and a bit conversion, so a null value shows as unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxField __BuildControl__control39()
        {
            global::System.Web.UI.WebControls.CheckBoxField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBoxField();
            __ctrl.DataField = "RuleModifyText";
            __ctrl.HeaderText = "打印";
            __ctrl.SortExpression = "RuleModifyText";
            this.__BuildControl__control40(__ctrl.HeaderStyle);
            this.__BuildControl__control41(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the per-row 修改 link. It skips validation, so an empty name box in FormView0 does
        /// not block it. Its Command goes to lbtEdit_Command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control44()
        {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbtEdit";
            __ctrl.CausesValidation = false;
            __ctrl.Text = "修改";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            __ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.lbtEdit_Command);
            __ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.lbtEdit_Command);
            return __ctrl;
        }
        
        /// <summary>
        /// Stores the row's Code in CommandArgument when a data item is current. lbtEdit_Command
        /// then receives the code of the clicked row in its CommandEventArgs.
        /// </summary>
        public void __DataBinding__control44(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.LinkButton target = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.CommandArgument = System.Convert.ToString(Eval("Code"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Fills one 管理 cell with whitespace, the edit link and trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                     \r\n                    "));
        }
        
        /// <summary>
        /// Returns the link's CommandArgument under the key Code, which gives two-way binding the
        /// row's code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control43(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.LinkButton __ctrl1 = ((global::System.Web.UI.WebControls.LinkButton)(__container.FindControl("lbtEdit")));
            System.Collections.Specialized.OrderedDictionary dictionary1 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary1["Code"] = __ctrl1.CommandArgument;
            }
            return dictionary1;
        }
        
        /// <summary>
        /// Sets the 管理 header cell to normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control45(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = false;
        }
        
        /// <summary>
        /// Centers the edit link in a 30-pixel cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control46(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(30D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Defines the 管理 column that holds the edit link. HeaderText is set but ShowHeader is
        /// false, so the header text is not shown. The column has no SortExpression, so its header
        /// does not sort.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control42()
        {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control43))));
            __ctrl.HeaderText = "管理";
            __ctrl.ShowHeader = false;
            this.__BuildControl__control45(__ctrl.HeaderStyle);
            this.__BuildControl__control46(__ctrl.ItemStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the ten columns in display order: 执行序号, 节点代码, 节点名称, 管理人员, 办理人员, 流转方式, 转到的节点, 传附件,
        /// 打印 and 管理. Code that reads grid cells by index depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl)
        {
            global::System.Web.UI.WebControls.TemplateField templatefield5 = this.__BuildControl__control10();
            __ctrl.Add(templatefield5);
            global::System.Web.UI.WebControls.BoundField boundfield6 = this.__BuildControl__control14();
            __ctrl.Add(boundfield6);
            global::System.Web.UI.WebControls.TemplateField templatefield7 = this.__BuildControl__control16();
            __ctrl.Add(templatefield7);
            global::System.Web.UI.WebControls.TemplateField templatefield8 = this.__BuildControl__control19();
            __ctrl.Add(templatefield8);
            global::System.Web.UI.WebControls.TemplateField templatefield9 = this.__BuildControl__control23();
            __ctrl.Add(templatefield9);
            global::System.Web.UI.WebControls.TemplateField templatefield10 = this.__BuildControl__control27();
            __ctrl.Add(templatefield10);
            global::System.Web.UI.WebControls.TemplateField templatefield11 = this.__BuildControl__control34();
            __ctrl.Add(templatefield11);
            global::System.Web.UI.WebControls.CheckBoxField checkboxfield12 = this.__BuildControl__control37();
            __ctrl.Add(checkboxfield12);
            global::System.Web.UI.WebControls.CheckBoxField checkboxfield13 = this.__BuildControl__control39();
            __ctrl.Add(checkboxfield13);
            global::System.Web.UI.WebControls.TemplateField templatefield14 = this.__BuildControl__control42();
            __ctrl.Add(templatefield14);
        }
        
        /// <summary>
        /// Sets the alternating-row class to grid_even, the same value __BuildControl__control8
        /// assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_even";
        }
        
        /// <summary>
        /// Edit rows use the grid_foot class, like the empty-data, footer and selected rows styled
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control48(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control49(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Makes header cells bold with the grid_head class. The 打印 and 管理 columns reset bold on
        /// their own header cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control51(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = true;
            __ctrl.CssClass = "grid_head";
        }
        
        /// <summary>
        /// Gives ordinary rows the grid_body class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_body";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(global::System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.CssClass = "grid_foot";
        }
        
        /// <summary>
        /// Builds the node grid. It takes its rows from SqlDataSource1 by ID, shows only the
        /// explicitly declared columns, stretches to the full width and allows sorting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1()
        {
            global::System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "GridView1";
            __ctrl.AutoGenerateColumns = false;
            // Because the grid is bound by DataSourceID, it queries SqlDataSource1 on its own
            // during the page life cycle. No explicit DataBind call is needed for the list to
            // appear.
            __ctrl.DataSourceID = "SqlDataSource1";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.PageSize = 20;
            // A sort click passes the column's SortExpression to the data source, which sorts the
            // returned rows. SqlDataSource1's own ORDER BY, OrderNo then Code, applies when no
            // column is chosen.
            __ctrl.AllowSorting = true;
            __ctrl.CssClass = "grid";
            this.__BuildControl__control8(__ctrl.AlternatingRowStyle);
            this.__BuildControl__control47(__ctrl.AlternatingRowStyle);
            this.__BuildControl__control9(__ctrl.Columns);
            this.__BuildControl__control48(__ctrl.EditRowStyle);
            this.__BuildControl__control49(__ctrl.EmptyDataRowStyle);
            this.__BuildControl__control50(__ctrl.FooterStyle);
            this.__BuildControl__control51(__ctrl.HeaderStyle);
            this.__BuildControl__control52(__ctrl.RowStyle);
            this.__BuildControl__control53(__ctrl.SelectedRowStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the single delete parameter original_Code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control55()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Code";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.Parameter parameter2 = this.__BuildControl__control55();
            __ctrl.Add(parameter2);
        }
        
        /// <summary>
        /// Name is typed String and receives tbxName's text from the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control57()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Name";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control58()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleManage";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control59()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleManageText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control60()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleWrite";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control61()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleWriteText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control62()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleModify";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control63()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleModifyText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control64()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Target";
            return __ctrl;
        }
        
        /// <summary>
        /// Priority is typed Int32 with default "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control65()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Priority";
            __ctrl.Type = System.TypeCode.Int32;
            // If the value arrives null or empty, the parameter falls back to 0, the 顺序执行 mode. An
            // empty list selection is therefore saved as 0.
            __ctrl.DefaultValue = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// Url receives tbxUrl's text, the field shown under 跳转条件.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control66()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Url";
            return __ctrl;
        }
        
        /// <summary>
        /// OrderNo receives tbxOrderNo's text. No type is set, so the value is passed as the text
        /// entered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control67()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OrderNo";
            return __ctrl;
        }
        
        /// <summary>
        /// Censor receives cbxCensor's Checked state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control68()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";
            return __ctrl;
        }
        
        /// <summary>
        /// Comment receives the multi-line tbxComment text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control69()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Comment";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control70()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.ConvertEmptyStringToNull = false;
            __ctrl.Name = "ImageType";
            return __ctrl;
        }
        
        /// <summary>
        /// original_Code supplies the WHERE clause of the UPDATE, so an update changes exactly the
        /// row whose code FormView0 holds as its key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control71()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Code";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the update parameters in the order of the SET clause, ending with original_Code. No
        /// ParentId or Code entry appears here, so an update cannot move a node or change its code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.Parameter parameter2 = this.__BuildControl__control57();
            __ctrl.Add(parameter2);
            global::System.Web.UI.WebControls.Parameter parameter3 = this.__BuildControl__control58();
            __ctrl.Add(parameter3);
            global::System.Web.UI.WebControls.Parameter parameter4 = this.__BuildControl__control59();
            __ctrl.Add(parameter4);
            global::System.Web.UI.WebControls.Parameter parameter5 = this.__BuildControl__control60();
            __ctrl.Add(parameter5);
            global::System.Web.UI.WebControls.Parameter parameter6 = this.__BuildControl__control61();
            __ctrl.Add(parameter6);
            global::System.Web.UI.WebControls.Parameter parameter7 = this.__BuildControl__control62();
            __ctrl.Add(parameter7);
            global::System.Web.UI.WebControls.Parameter parameter8 = this.__BuildControl__control63();
            __ctrl.Add(parameter8);
            global::System.Web.UI.WebControls.Parameter parameter9 = this.__BuildControl__control64();
            __ctrl.Add(parameter9);
            global::System.Web.UI.WebControls.Parameter parameter10 = this.__BuildControl__control65();
            __ctrl.Add(parameter10);
            global::System.Web.UI.WebControls.Parameter parameter11 = this.__BuildControl__control66();
            __ctrl.Add(parameter11);
            global::System.Web.UI.WebControls.Parameter parameter12 = this.__BuildControl__control67();
            __ctrl.Add(parameter12);
            global::System.Web.UI.WebControls.Parameter parameter13 = this.__BuildControl__control68();
            __ctrl.Add(parameter13);
            global::System.Web.UI.WebControls.Parameter parameter14 = this.__BuildControl__control69();
            __ctrl.Add(parameter14);
            global::System.Web.UI.WebControls.Parameter parameter15 = this.__BuildControl__control70();
            __ctrl.Add(parameter15);
            global::System.Web.UI.WebControls.Parameter parameter16 = this.__BuildControl__control71();
            __ctrl.Add(parameter16);
        }
        
        /// <summary>
        /// ParentId is typed Int32 and heads the insert list. The insert template's extractor
        /// returns no ParentId or Code key, so neither value comes from the insert form's controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control73()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ParentId";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }
        
        /// <summary>
        /// Code is typed String and becomes the new node's key. SqlDataSource1's filter and
        /// SqlDataSource0's DELETE both match codes by prefix, so a code that starts with a kind's
        /// code is treated as part of that kind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control74()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Code";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// Name, typed String, comes from the insert template's tbxName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control75()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Name";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }
        
        /// <summary>
        /// RuleManage through Target mirror the update list and are filled from the same-named
        /// controls of the insert template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control76()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleManage";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control77()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleManageText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control78()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleWrite";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control79()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleWriteText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control80()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleModify";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control81()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleModifyText";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control82()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Target";
            return __ctrl;
        }
        
        /// <summary>
        /// Priority is typed Int32, as in the update list, but here with an empty default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control83()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Priority";
            // A null Priority falls back to "", which the default empty-to-null conversion turns
            // back into null. The new row then gets a null Priority rather than 0.
            __ctrl.Type = System.TypeCode.Int32;
            __ctrl.DefaultValue = "";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control84()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Url";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control85()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OrderNo";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control86()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control87()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Comment";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control88()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            // ImageType keeps the default empty-to-null conversion here, so an empty value reaches
            // the INSERT as null. The test @ImageType='' is then not true, the ELSE branches
            // apply, and the row stores @Image together with a null ImageType.
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "ImageType";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.Parameter parameter3 = this.__BuildControl__control73();
            __ctrl.Add(parameter3);
            global::System.Web.UI.WebControls.Parameter parameter4 = this.__BuildControl__control74();
            __ctrl.Add(parameter4);
            global::System.Web.UI.WebControls.Parameter parameter5 = this.__BuildControl__control75();
            __ctrl.Add(parameter5);
            global::System.Web.UI.WebControls.Parameter parameter6 = this.__BuildControl__control76();
            __ctrl.Add(parameter6);
            global::System.Web.UI.WebControls.Parameter parameter7 = this.__BuildControl__control77();
            __ctrl.Add(parameter7);
            global::System.Web.UI.WebControls.Parameter parameter8 = this.__BuildControl__control78();
            __ctrl.Add(parameter8);
            global::System.Web.UI.WebControls.Parameter parameter9 = this.__BuildControl__control79();
            __ctrl.Add(parameter9);
            global::System.Web.UI.WebControls.Parameter parameter10 = this.__BuildControl__control80();
            __ctrl.Add(parameter10);
            global::System.Web.UI.WebControls.Parameter parameter11 = this.__BuildControl__control81();
            __ctrl.Add(parameter11);
            global::System.Web.UI.WebControls.Parameter parameter12 = this.__BuildControl__control82();
            __ctrl.Add(parameter12);
            global::System.Web.UI.WebControls.Parameter parameter13 = this.__BuildControl__control83();
            __ctrl.Add(parameter13);
            global::System.Web.UI.WebControls.Parameter parameter14 = this.__BuildControl__control84();
            __ctrl.Add(parameter14);
            global::System.Web.UI.WebControls.Parameter parameter15 = this.__BuildControl__control85();
            __ctrl.Add(parameter15);
            global::System.Web.UI.WebControls.Parameter parameter16 = this.__BuildControl__control86();
            __ctrl.Add(parameter16);
            global::System.Web.UI.WebControls.Parameter parameter17 = this.__BuildControl__control87();
            __ctrl.Add(parameter17);
            global::System.Web.UI.WebControls.Parameter parameter18 = this.__BuildControl__control88();
            __ctrl.Add(parameter18);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control90()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Code";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control89(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.Parameter parameter2 = this.__BuildControl__control90();
            __ctrl.Add(parameter2);
        }
        
        /// <summary>
        /// Builds the data source behind FormView0, which handles one node at a time. Its Inserting
        /// and Updating events both go to SqlDataSource0_ImageData, which receives the command
        /// before it runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource0()
        {
            global::System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource0 = __ctrl;
            __ctrl.ID = "SqlDataSource0";
            // Deletes the node and everything below it by code prefix. @original_Code = 01 removes
            // 01, 0101, 0102 and any deeper code that begins with 01, in one statement.
            __ctrl.DeleteCommand = "DELETE FROM [WebOA_AffairKind] WHERE [Code] LIKE @original_Code + \'%\'";
            // Inserts one node. The CASE expressions store Image and ImageType only when
            // @ImageType is not the empty string. With @ImageType = '', both columns are stored as
            // null.
            __ctrl.InsertCommand = "INSERT INTO [WebOA_AffairKind] ([ParentId], [Code], [Name], [RuleManage], [RuleMana" +
                "geText], [RuleWrite], [RuleWriteText], [RuleModify], [RuleModifyText], [Target]," +
                " [Priority], [Url], [OrderNo], [Censor],[Comment],[Image],[ImageType]) VALUES (@" +
                "ParentId, @Code, @Name, @RuleManage, @RuleManageText, @RuleWrite, @RuleWriteText" +
                ", @RuleModify, @RuleModifyText, @Target, @Priority, @Url, @OrderNo, @Censor,@Com" +
                "ment,CASE WHEN @ImageType=\'\' THEN NULL ELSE @Image END, CASE WHEN @ImageType=\'\' T" +
                "HEN NULL ELSE @ImageType END)";
            // FormView0 passes its key values under this format, so the key Code arrives as
            // original_Code, the name used by the DELETE and UPDATE WHERE clauses.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // Reads one node by exact code. ISNULL(Target, '0000') maps a missing target to 0000,
            // the value of the *转到下一节点 item in lbxTarget. The bit conversions give the check boxes
            // true or false instead of null.
            __ctrl.SelectCommand = "SELECT [ParentId], [Code], [Name], [RuleManage], [RuleManageText], [RuleWrite], [Ru" +
                "leWriteText], CONVERT(bit,ISNULL(RuleModify,0)) AS RuleModify, CONVERT(bit,ISNUL" +
                "L(RuleModifyText,0)) AS RuleModifyText, [Url], ISNULL([Target],\'0000\') AS Target" +
                ", [Priority], [Url], [OrderNo], [Censor], [ImageType], [Comment] FROM [WebOA_Aff" +
                "airKind] WHERE Code = @Code ORDER BY [Code]";
            // Updates one node by exact code, unlike the prefix DELETE. Image handling has three
            // cases. @ImageType = '' clears both columns. A null @ImageType keeps the stored Image
            // and ImageType through ISNULL. Any other value stores the new ImageType and takes
            // @Image, keeping the old image if @Image is null.
            __ctrl.UpdateCommand = @"UPDATE [WebOA_AffairKind] SET [Name] = @Name,[RuleManage] = @RuleManage,[RuleManageText] = @RuleManageText,[RuleWrite] = @RuleWrite,[RuleWriteText] = @RuleWriteText, [RuleModify] = @RuleModify, [RuleModifyText] = @RuleModifyText, [Target] = @Target,[Priority] = @Priority, [Url] = @Url, [OrderNo] = @OrderNo, [Censor] = @Censor, [Comment] = @Comment,  Image = CASE WHEN @ImageType='' THEN NULL ELSE ISNULL(@Image,Image) END, ImageType = CASE WHEN @ImageType='' THEN NULL ELSE ISNULL(@ImageType,ImageType) END  WHERE [Code] = @original_Code";
            // Attaches the four parameter lists. The delete list holds only original_Code and the
            // select list only Code.
            this.__BuildControl__control54(__ctrl.DeleteParameters);
            this.__BuildControl__control56(__ctrl.UpdateParameters);
            this.__BuildControl__control72(__ctrl.InsertParameters);
            this.__BuildControl__control89(__ctrl.SelectParameters);
            // Same ConnWebOA connection as SqlDataSource1 and sdsForm.
            __ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Both the insert and the update command pass through SqlDataSource0_ImageData before
            // they execute. @Image appears in both SQL statements but in neither declared
            // parameter list, so these collections do not supply it.
            __ctrl.Inserting -= new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.SqlDataSource0_ImageData);
            __ctrl.Inserting += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.SqlDataSource0_ImageData);
            __ctrl.Updating -= new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.SqlDataSource0_ImageData);
            __ctrl.Updating += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(this.SqlDataSource0_ImageData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the name box of the edit template. rfvName checks it by the ID tbxName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control92()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxName";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(77D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control92);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbxName with the node's Name when FormView0 binds its data item.
        /// </summary>
        public void __DataBinding__control92(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Requires a name before saving. btnSave causes validation, so an empty tbxName stops the
        /// Update command and shows an asterisk with the tooltip 必须填写节点名称.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control93()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rfvName";
            __ctrl.ControlToValidate = "tbxName";
            __ctrl.ErrorMessage = "*";
            __ctrl.ToolTip = "*必须填写节点名称";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the handler-names box of the edit template, shaded so it stands apart from the
        /// editable boxes. ibtWrite's pop-up receives this box's id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control94()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxWrite";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.CssClass = "border";
            __ctrl.EnableTheming = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(77D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control94);
            __ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            // The Init event goes to Readonly_Init in the base class, which receives this box as
            // its sender.
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbxWrite with RuleWriteText, the handler names, when a data item is current.
        /// </summary>
        public void __DataBinding__control94(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("RuleWriteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the hidden field that carries RuleWrite alongside the visible names in tbxWrite.
        /// Both are extracted and sent to the update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control95()
        {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfWrite";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control95);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills hdfWrite with the stored RuleWrite value when a data item is current.
        /// </summary>
        public void __DataBinding__control95(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HiddenField target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Value = System.Convert.ToString(Eval("RuleWrite"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the icon button that opens the handler-selection pop-up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control96()
        {
            global::System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtWrite";
            // View state is off, and the static client ID makes the browser see the id ibtWrite
            // exactly, which the click script depends on.
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // Calls the parent window's popup with this frame's own window, a title, the
            // SelectUser.aspx page and two element ids derived from the button's id: replacing
            // ibtWrite gives hdfWrite and tbxWrite. These children inherit FormView0's static
            // client IDs, so those are the ids of the hidden field and the names box. The final
            // return false stops the postback.
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择办理人员\',\'../../../com/SelectUser.aspx\',[this.id.replace(\'ibtWrite\',\'hdfWrite\'),this.id.replace(" +
                "\'ibtWrite\',\'tbxWrite\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Item for 顺序执行, value 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control99()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Preselected, so the edit form shows sequential mode until binding selects the stored
            // Priority.
            __ctrl.Selected = true;
            __ctrl.Value = "0";
            __ctrl.Text = "顺序执行";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control100()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "跳转执行";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two flow modes, 0 then 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(global::System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ListItem listitem4 = this.__BuildControl__control99();
            __ctrl.Add(listitem4);
            global::System.Web.UI.WebControls.ListItem listitem5 = this.__BuildControl__control100();
            __ctrl.Add(listitem5);
        }
        
        /// <summary>
        /// Builds the flow-mode list of the edit template. Unlike the grid's copy it is enabled, so
        /// its selection is posted back and extracted as Priority.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListBox __BuildControl__control97()
        {
            global::System.Web.UI.WebControls.ListBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbxPriority0";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control98(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control97);
            return __ctrl;
        }
        
        /// <summary>
        /// Selects the node's Priority in the list when a data item is current. As in the grid, the
        /// value must be 0 or 1 to match an item.
        /// </summary>
        public void __DataBinding__control97(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.ListBox target = ((global::System.Web.UI.WebControls.ListBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.SelectedValue = System.Convert.ToString(Eval("Priority"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// The fixed first item of lbxTarget, value 0000. It is also the value SqlDataSource0's
        /// select substitutes for a null Target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control103()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "0000";
            __ctrl.Text = "*转到下一节点";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control102(global::System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ListItem listitem4 = this.__BuildControl__control103();
            __ctrl.Add(listitem4);
        }
        
        /// <summary>
        /// Builds the multi-select list of target nodes in the edit template, with Name as the item
        /// text and Code as the value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListBox __BuildControl__control101()
        {
            global::System.Web.UI.WebControls.ListBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbxTarget";
            // The static 0000 item stays first, because bound items are appended after it instead
            // of replacing it.
            __ctrl.AppendDataBoundItems = true;
            __ctrl.CssClass = "border";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            // Multiple selection lets one node point at several targets, matching the
            // comma-separated Target string that SqlDataSource1 splits into names.
            __ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            __ctrl.ToolTip = "最多选择5个节点";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(55D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control102(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control101);
            // DataBound goes to lbxTarget_DataBound in the base class. Only this edit-template
            // copy subscribes; the insert-template copy does not.
            __ctrl.DataBound -= new System.EventHandler(this.lbxTarget_DataBound);
            __ctrl.DataBound += new System.EventHandler(this.lbxTarget_DataBound);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the data source to Web.Lib.MyCode, called with the table name WebOA_AffairKind and
        /// ddlKind's selected code, or 9999 when nothing is selected. It runs on each binding of
        /// the list, with no data-item check.
        /// </summary>
        public void __DataBinding__control101(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.ListBox target = ((global::System.Web.UI.WebControls.ListBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            target.DataSource = Web.Lib.MyCode("WebOA_AffairKind", ddlKind.SelectedValue == "" ? "9999" : ddlKind.SelectedValue);
        }
        
        /// <summary>
        /// Builds the Url box, shown under the label 跳转条件.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control104()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxUrl";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(77D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control104);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbxUrl with Url when a data item is current.
        /// </summary>
        public void __DataBinding__control104(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("Url"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the order-number box, whose text goes to OrderNo unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control105()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxOrderNo";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control105);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbxOrderNo with OrderNo when a data item is current.
        /// </summary>
        public void __DataBinding__control105(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("OrderNo"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the 传附件 check box, bound to RuleModify.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control106()
        {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxRuleModify";
            __ctrl.Text = "传附件";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control106);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets Checked from RuleModify. The direct cast to bool works because SqlDataSource0's
        /// select turns a null RuleModify into bit 0.
        /// </summary>
        public void __DataBinding__control106(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Checked = ((bool)(Eval("RuleModify")));
            }
        }
        
        /// <summary>
        /// Builds the 打印 check box, bound to RuleModifyText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control107()
        {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxRuleModifyText";
            __ctrl.Text = "打印";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control107);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets Checked from RuleModifyText, which the select also converts from null to bit 0
        /// before the cast.
        /// </summary>
        public void __DataBinding__control107(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Checked = ((bool)(Eval("RuleModifyText")));
            }
        }
        
        /// <summary>
        /// Builds the 生效 check box, bound to Censor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control108()
        {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxCensor";
            __ctrl.Text = "生效 ";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control108);
            __ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            // The Init event goes to cbxCensor_Init in the base class.
            __ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets Checked from Censor. Unlike RuleModify, Censor is selected without a bit
        /// conversion, so the cast expects a non-null bit value in the row.
        /// </summary>
        public void __DataBinding__control108(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Checked = ((bool)(Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Builds the 印章图片 caption of the edit template. Its text is a literal child, while its
        /// color and mouse-over behaviour are set per item when it binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control109()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblImage";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("印章图片"));
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control109);
            return __ctrl;
        }
        
        /// <summary>
        /// Colors the caption blue when the row has an ImageType and black otherwise. With an
        /// image, it adds an onmouseover that asks the parent window to show a tip containing an
        /// img from ../Seal.ashx for the node's code. Without an image, the attribute is set to an
        /// empty string.
        /// </summary>
        public void __DataBinding__control109(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            target.ForeColor = Eval("ImageType") != System.DBNull.Value ? System.Drawing.Color.Blue : System.Drawing.Color.Black;
            ((System.Web.UI.IAttributeAccessor)(target)).SetAttribute("onmouseover", System.Convert.ToString((Eval("ImageType") != System.DBNull.Value ? ("parent.tip(window.frameElement.contentWindow, this, \"<img src=../Seal.ashx?code=" + Eval("Code") + ">\")") : 
                    ""), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the seal-image upload box. The Accept attribute asks the browser to offer image
        /// files. The file is not among the extracted values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControl__control110()
        {
            global::System.Web.UI.WebControls.FileUpload __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.FileUpload();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fupImage";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Accept", "image/*");
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(62D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the red 清除 check box beside the upload. It is not among the extracted values
        /// either.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control111()
        {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxImageEmpty";
            __ctrl.Text = "清除";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the multi-line comment box, bound to Comment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control112()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxComment";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(76D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control112);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbxComment with Comment when a data item is current.
        /// </summary>
        public void __DataBinding__control112(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("Comment"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the manager-names box. Like tbxWrite, it is shaded and passes its Init event to
        /// Readonly_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control113()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxManage";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.CssClass = "border";
            __ctrl.EnableTheming = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(77D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control113);
            __ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbxManage with RuleManageText when a data item is current.
        /// </summary>
        public void __DataBinding__control113(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("RuleManageText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the hidden field that carries RuleManage for the update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control114()
        {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfManage";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control114);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills hdfManage with RuleManage when a data item is current.
        /// </summary>
        public void __DataBinding__control114(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HiddenField target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Value = System.Convert.ToString(Eval("RuleManage"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the icon button that opens the manager-selection pop-up, with the static id
        /// ibtManage and no view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control115()
        {
            global::System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtManage";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // Works like ibtWrite's script with a different title. The replace calls turn
            // ibtManage into hdfManage and tbxManage, the ids passed to the pop-up, and return
            // false keeps the click from posting back.
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择管理人员\',\'../../../com/SelectUser." +
                "aspx\',[this.id.replace(\'ibtManage\',\'hdfManage\'),this.id.replace(\'ibtManage\',\'tbxManag" +
                "e\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the edit form's save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control116()
        {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            // Validation runs first, so rfvName can stop the save.
            __ctrl.CausesValidation = true;
            // CommandName Update makes FormView0 extract the template values and call
            // SqlDataSource0's UPDATE.
            __ctrl.CommandName = "Update";
            __ctrl.Text = " 保 存 ";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the red 删除节点 link. It skips validation, so an empty name does not block it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControl__control117()
        {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbtDelete";
            __ctrl.CausesValidation = false;
            // CommandName Delete makes FormView0 call SqlDataSource0's DELETE, which removes the
            // node and all codes beginning with it.
            __ctrl.CommandName = "Delete";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            // The browser confirmation runs first. Choosing cancel returns false, and the postback
            // does not happen.
            __ctrl.OnClientClick = "return confirm(\'您确定要删除当前节点吗？\');";
            __ctrl.Text = "删除节点";
            return __ctrl;
        }
        
        /// <summary>
        /// Lays out the edit template: a block of resource text, then the name, handler, flow mode
        /// and target, jump condition, order number with three check boxes, seal image, comment and
        /// manager rows, and finally the save and delete buttons. The control IDs must match those
        /// looked up by __ExtractValues__control91.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control91(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Starts the template with 319 bytes of the string resource at offset 12579. The
            // insert template uses a block of the same length at offset 12898.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12579, 319, false));
            global::System.Web.UI.WebControls.TextBox textbox26 = this.__BuildControl__control92();
            __parser.AddParsedSubObject(textbox26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator requiredfieldvalidator27 = this.__BuildControl__control93();
            __parser.AddParsedSubObject(requiredfieldvalidator27);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>办理人员\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox28 = this.__BuildControl__control94();
            __parser.AddParsedSubObject(textbox28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField hiddenfield29 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(hiddenfield29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton imagebutton30 = this.__BuildControl__control96();
            __parser.AddParsedSubObject(imagebutton30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>流转方式\r\n                        "));
            global::System.Web.UI.WebControls.ListBox listbox31 = this.__BuildControl__control97();
            __parser.AddParsedSubObject(listbox31);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ListBox listbox32 = this.__BuildControl__control101();
            __parser.AddParsedSubObject(listbox32);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>跳转条件\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox33 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(textbox33);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>执行序号\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox34 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(textbox34);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox checkbox35 = this.__BuildControl__control106();
            __parser.AddParsedSubObject(checkbox35);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox checkbox36 = this.__BuildControl__control107();
            __parser.AddParsedSubObject(checkbox36);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox checkbox37 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(checkbox37);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <li>"));
            global::System.Web.UI.WebControls.Label label38 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(label38);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.FileUpload fileupload39 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(fileupload39);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox checkbox40 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(checkbox40);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>提示信息\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox41 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(textbox41);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>管理人员\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox42 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(textbox42);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField hiddenfield43 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(hiddenfield43);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton imagebutton44 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(imagebutton44);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ol>\r\n                <dl class=\"dl form_foot " +
                    "clear\">\r\n                    <dt class=\"pct45\">&nbsp;</dt>\r\n                    <dt>"));
            global::System.Web.UI.WebControls.Button button45 = this.__BuildControl__control116();
            __parser.AddParsedSubObject(button45);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n                    <dd>"));
            global::System.Web.UI.WebControls.LinkButton linkbutton46 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(linkbutton46);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dd>\r\n                </dl>\r\n            "));
        }
        
        /// <summary>
        /// Reads the edit form back when FormView0 updates. Twelve controls are found by ID, and
        /// each one present adds its value under the column name the UPDATE expects, such as
        /// tbxName under Name and hdfManage under RuleManage. Missing controls are skipped.
        /// lbxTarget, fupImage and cbxImageEmpty are not read here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control91(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.TextBox __ctrl1 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxName")));
            global::System.Web.UI.WebControls.TextBox __ctrl2 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxWrite")));
            global::System.Web.UI.WebControls.HiddenField __ctrl3 = ((global::System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfWrite")));
            global::System.Web.UI.WebControls.ListBox __ctrl4 = ((global::System.Web.UI.WebControls.ListBox)(__container.FindControl("lbxPriority0")));
            global::System.Web.UI.WebControls.TextBox __ctrl5 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxUrl")));
            global::System.Web.UI.WebControls.TextBox __ctrl6 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxOrderNo")));
            global::System.Web.UI.WebControls.CheckBox __ctrl7 = ((global::System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxRuleModify")));
            global::System.Web.UI.WebControls.CheckBox __ctrl8 = ((global::System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxRuleModifyText")));
            global::System.Web.UI.WebControls.CheckBox __ctrl9 = ((global::System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxCensor")));
            global::System.Web.UI.WebControls.TextBox __ctrl10 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxComment")));
            global::System.Web.UI.WebControls.TextBox __ctrl11 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxManage")));
            global::System.Web.UI.WebControls.HiddenField __ctrl12 = ((global::System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfManage")));
            System.Collections.Specialized.OrderedDictionary dictionary2 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary2["Name"] = __ctrl1.Text;
            }
            if ((__ctrl2 != null))
            {
                dictionary2["RuleWriteText"] = __ctrl2.Text;
            }
            if ((__ctrl3 != null))
            {
                dictionary2["RuleWrite"] = __ctrl3.Value;
            }
            if ((__ctrl4 != null))
            {
                // An empty list selection gives "" here, which the update's Priority parameter
                // turns into its default 0.
                dictionary2["Priority"] = __ctrl4.SelectedValue;
            }
            if ((__ctrl5 != null))
            {
                dictionary2["Url"] = __ctrl5.Text;
            }
            if ((__ctrl6 != null))
            {
                dictionary2["OrderNo"] = __ctrl6.Text;
            }
            if ((__ctrl7 != null))
            {
                // Check boxes contribute booleans rather than text, matching the bit columns.
                dictionary2["RuleModify"] = __ctrl7.Checked;
            }
            if ((__ctrl8 != null))
            {
                dictionary2["RuleModifyText"] = __ctrl8.Checked;
            }
            if ((__ctrl9 != null))
            {
                dictionary2["Censor"] = __ctrl9.Checked;
            }
            if ((__ctrl10 != null))
            {
                dictionary2["Comment"] = __ctrl10.Text;
            }
            if ((__ctrl11 != null))
            {
                dictionary2["RuleManageText"] = __ctrl11.Text;
            }
            if ((__ctrl12 != null))
            {
                dictionary2["RuleManage"] = __ctrl12.Value;
            }
            return dictionary2;
        }
        
        /// <summary>
        /// Builds the insert template's name box. It reuses the ID tbxName from the edit template;
        /// FormView0 instantiates only the template for its current mode, so the two never exist at
        /// the same time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control119()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxName";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(77D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control119);
            return __ctrl;
        }
        
        /// <summary>
        /// Same binding as the edit form's name box: Name is copied in only when a data item is
        /// current.
        /// </summary>
        public void __DataBinding__control119(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-form copy of rfvName, checking this template's tbxName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control120()
        {
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rfvName";
            __ctrl.ControlToValidate = "tbxName";
            __ctrl.ErrorMessage = "*";
            __ctrl.ToolTip = "*必须填写节点名称";
            return __ctrl;
        }
        
        /// <summary>
        /// Insert-form handler-names box. Its Init also goes to Readonly_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control121()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxWrite";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.CssClass = "border";
            __ctrl.EnableTheming = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(77D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control121);
            __ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies RuleWriteText into the insert form's tbxWrite when a data item is current.
        /// </summary>
        public void __DataBinding__control121(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("RuleWriteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-form hidden field for RuleWrite.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control122()
        {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfWrite";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control122);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies RuleWrite into hdfWrite when a data item is current.
        /// </summary>
        public void __DataBinding__control122(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HiddenField target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Value = System.Convert.ToString(Eval("RuleWrite"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-form copy of ibtWrite. Its script derives the same hdfWrite and tbxWrite ids,
        /// which stay unique because only one template is rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control123()
        {
            global::System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtWrite";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择办理人员\',\'../../../com/SelectUser" +
                ".aspx\',[this.id.replace(\'ibtWrite\',\'hdfWrite\'),this.id.replace(\'ibtWrite\',\'tbxWrit" +
                "e\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Preselected 顺序执行 item, so a new node defaults to mode 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control126()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Value = "0";
            __ctrl.Text = "顺序执行";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control127()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "跳转执行";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds modes 0 and 1 to the insert form's flow-mode list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control125(global::System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ListItem listitem4 = this.__BuildControl__control126();
            __ctrl.Add(listitem4);
            global::System.Web.UI.WebControls.ListItem listitem5 = this.__BuildControl__control127();
            __ctrl.Add(listitem5);
        }
        
        /// <summary>
        /// Insert-form flow-mode list, extracted as Priority.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListBox __BuildControl__control124()
        {
            global::System.Web.UI.WebControls.ListBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbxPriority0";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control125(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control124);
            return __ctrl;
        }
        
        /// <summary>
        /// Selects Priority when a data item is current; otherwise the preselected 0 item remains.
        /// </summary>
        public void __DataBinding__control124(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.ListBox target = ((global::System.Web.UI.WebControls.ListBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.SelectedValue = System.Convert.ToString(Eval("Priority"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Unlike the edit copy, the 0000 item is preselected here, so a new node has *转到下一节点
        /// selected unless the user picks other targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control130()
        {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "0000";
            __ctrl.Selected = true;
            __ctrl.Text = "*转到下一节点";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control129(global::System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ListItem listitem5 = this.__BuildControl__control130();
            __ctrl.Add(listitem5);
        }
        
        /// <summary>
        /// Insert-form target list. It has the same data source as the edit copy but does not
        /// subscribe to lbxTarget_DataBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListBox __BuildControl__control128()
        {
            global::System.Web.UI.WebControls.ListBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbxTarget";
            __ctrl.AppendDataBoundItems = true;
            __ctrl.CssClass = "border";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.SelectionMode = global::System.Web.UI.WebControls.ListSelectionMode.Multiple;
            __ctrl.ToolTip = "最多选择5个节点";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(55D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control129(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control128);
            return __ctrl;
        }
        
        /// <summary>
        /// Same source as the edit form's list: Web.Lib.MyCode with WebOA_AffairKind and the
        /// selected kind, or 9999 when none is selected.
        /// </summary>
        public void __DataBinding__control128(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.ListBox target = ((global::System.Web.UI.WebControls.ListBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            target.DataSource = Web.Lib.MyCode("WebOA_AffairKind", ddlKind.SelectedValue == "" ? "9999" : ddlKind.SelectedValue);
        }
        
        /// <summary>
        /// Insert-form Url box, shown under 跳转条件.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control131()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxUrl";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(77D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control131);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies Url into the box when a data item is current.
        /// </summary>
        public void __DataBinding__control131(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("Url"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-form order-number box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control132()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxOrderNo";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(22D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control132);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies OrderNo into the box when a data item is current.
        /// </summary>
        public void __DataBinding__control132(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("OrderNo"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-form 传附件 check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control133()
        {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxRuleModify";
            __ctrl.Text = "传附件";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control133);
            return __ctrl;
        }
        
        /// <summary>
        /// Casts RuleModify to bool when a data item is current.
        /// </summary>
        public void __DataBinding__control133(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Checked = ((bool)(Eval("RuleModify")));
            }
        }
        
        /// <summary>
        /// Insert-form 打印 check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control134()
        {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxRuleModifyText";
            __ctrl.Text = "打印";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control134);
            return __ctrl;
        }
        
        /// <summary>
        /// Casts RuleModifyText to bool when a data item is current.
        /// </summary>
        public void __DataBinding__control134(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Checked = ((bool)(Eval("RuleModifyText")));
            }
        }
        
        /// <summary>
        /// Insert-form 生效 check box, also routed to cbxCensor_Init on Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control135()
        {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxCensor";
            __ctrl.Text = "生效 ";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control135);
            __ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            __ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Casts Censor to bool when a data item is current.
        /// </summary>
        public void __DataBinding__control135(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.CheckBox target = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Checked = ((bool)(Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Insert-form upload box that asks the browser for image files.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FileUpload __BuildControl__control136()
        {
            global::System.Web.UI.WebControls.FileUpload __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.FileUpload();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "fupImage";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Accept", "image/*");
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(62D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Insert-form 清除 check box, not extracted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control137()
        {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbxImageEmpty";
            __ctrl.Text = "清除";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(18D, global::System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Insert-form multi-line comment box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control138()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxComment";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(76D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control138);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies Comment into the box when a data item is current.
        /// </summary>
        public void __DataBinding__control138(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("Comment"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-form manager-names box, routed to Readonly_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control139()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxManage";
            __ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            __ctrl.CssClass = "border";
            __ctrl.EnableTheming = true;
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(77D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control139);
            __ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            __ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies RuleManageText into the box when a data item is current.
        /// </summary>
        public void __DataBinding__control139(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("RuleManageText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-form hidden field for RuleManage.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControl__control140()
        {
            global::System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdfManage";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control140);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies RuleManage into the hidden field when a data item is current.
        /// </summary>
        public void __DataBinding__control140(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.HiddenField target = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Value = System.Convert.ToString(Eval("RuleManage"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert-form copy of ibtManage, with the same script and static id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control141()
        {
            global::System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ibtManage";
            __ctrl.EnableViewState = false;
            __ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择管理人员\',\'../../../com/SelectUser" +
                ".aspx\',[this.id.replace(\'ibtManage\',\'hdfManage\'),this.id.replace(\'ibtManage\',\'t" +
                "bxManage\')]);return false;";
            return __ctrl;
        }
        
        /// <summary>
        /// Insert form's save button, with validation on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control142()
        {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.CausesValidation = true;
            // CommandName Insert makes FormView0 extract this template and call SqlDataSource0's
            // INSERT once validation passes.
            __ctrl.CommandName = "Insert";
            __ctrl.Text = " 保 存 ";
            return __ctrl;
        }
        
        /// <summary>
        /// Lays out the insert template. It mirrors the edit template except for three points: the
        /// seal row starts with plain text instead of the lblImage label, the 0000 target is
        /// preselected, and the footer has no delete link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control118(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // 319 bytes of resource text from offset 12898 open the template.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(12898, 319, false));
            global::System.Web.UI.WebControls.TextBox textbox20 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(textbox20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator requiredfieldvalidator21 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(requiredfieldvalidator21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>办理人员\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox22 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(textbox22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField hiddenfield23 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(hiddenfield23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton imagebutton24 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(imagebutton24);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>流转方式\r\n                        "));
            global::System.Web.UI.WebControls.ListBox listbox25 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(listbox25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ListBox listbox26 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(listbox26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>跳转条件\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox27 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(textbox27);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>执行序号\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox28 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(textbox28);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox checkbox29 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(checkbox29);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox checkbox30 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(checkbox30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox checkbox31 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(checkbox31);
            // Plain text replaces the edit form's lblImage, so the insert form has no seal preview
            // on mouse-over.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <li>印章图片\r\n                        "));
            global::System.Web.UI.WebControls.FileUpload fileupload32 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(fileupload32);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox checkbox33 = this.__BuildControl__control137();
            __parser.AddParsedSubObject(checkbox33);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>提示信息\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox34 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(textbox34);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>管理人员\r\n                        "));
            global::System.Web.UI.WebControls.TextBox textbox35 = this.__BuildControl__control139();
            __parser.AddParsedSubObject(textbox35);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField hiddenfield36 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(hiddenfield36);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton imagebutton37 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(imagebutton37);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ol>\r\n                <dl class=\"dl form_foot " +
                    "clear\">\r\n                    <dt class=\"pct45\">&nbsp;</dt>\r\n                    <dt>"));
            global::System.Web.UI.WebControls.Button button38 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(button38);
            // The footer's dd stays empty, so insert mode offers no delete command.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n                    <dd></dd>\r\n                </dl>\r\n            "));
        }
        
        /// <summary>
        /// Reads the insert form back with the same twelve keys as the edit extractor. ParentId,
        /// Code, Target, Image and ImageType are not among them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control118(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.TextBox __ctrl1 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxName")));
            global::System.Web.UI.WebControls.TextBox __ctrl2 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxWrite")));
            global::System.Web.UI.WebControls.HiddenField __ctrl3 = ((global::System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfWrite")));
            global::System.Web.UI.WebControls.ListBox __ctrl4 = ((global::System.Web.UI.WebControls.ListBox)(__container.FindControl("lbxPriority0")));
            global::System.Web.UI.WebControls.TextBox __ctrl5 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxUrl")));
            global::System.Web.UI.WebControls.TextBox __ctrl6 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxOrderNo")));
            global::System.Web.UI.WebControls.CheckBox __ctrl7 = ((global::System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxRuleModify")));
            global::System.Web.UI.WebControls.CheckBox __ctrl8 = ((global::System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxRuleModifyText")));
            global::System.Web.UI.WebControls.CheckBox __ctrl9 = ((global::System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbxCensor")));
            global::System.Web.UI.WebControls.TextBox __ctrl10 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxComment")));
            global::System.Web.UI.WebControls.TextBox __ctrl11 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxManage")));
            global::System.Web.UI.WebControls.HiddenField __ctrl12 = ((global::System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdfManage")));
            System.Collections.Specialized.OrderedDictionary dictionary2 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary2["Name"] = __ctrl1.Text;
            }
            if ((__ctrl2 != null))
            {
                dictionary2["RuleWriteText"] = __ctrl2.Text;
            }
            if ((__ctrl3 != null))
            {
                dictionary2["RuleWrite"] = __ctrl3.Value;
            }
            if ((__ctrl4 != null))
            {
                dictionary2["Priority"] = __ctrl4.SelectedValue;
            }
            if ((__ctrl5 != null))
            {
                dictionary2["Url"] = __ctrl5.Text;
            }
            if ((__ctrl6 != null))
            {
                dictionary2["OrderNo"] = __ctrl6.Text;
            }
            if ((__ctrl7 != null))
            {
                dictionary2["RuleModify"] = __ctrl7.Checked;
            }
            if ((__ctrl8 != null))
            {
                dictionary2["RuleModifyText"] = __ctrl8.Checked;
            }
            if ((__ctrl9 != null))
            {
                dictionary2["Censor"] = __ctrl9.Checked;
            }
            if ((__ctrl10 != null))
            {
                dictionary2["Comment"] = __ctrl10.Text;
            }
            if ((__ctrl11 != null))
            {
                dictionary2["RuleManageText"] = __ctrl11.Text;
            }
            if ((__ctrl12 != null))
            {
                dictionary2["RuleManage"] = __ctrl12.Value;
            }
            return dictionary2;
        }
        
        /// <summary>
        /// Builds the single-node editor. It takes its data from SqlDataSource0 and keys each
        /// record by Code, which reaches the DELETE and UPDATE as original_Code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FormView __BuildControlFormView0()
        {
            global::System.Web.UI.WebControls.FormView __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.FormView();
            this.FormView0 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // Each template pairs a builder with an extractor. When an update or insert command
            // fires, FormView0 calls the extractor of the template in use.
            __ctrl.EditItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control91), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control91))));
            __ctrl.InsertItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control118), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control118))));
            __ctrl.ID = "FormView0";
            string[] stringarray12 = new string[1];
            stringarray12[0] = "Code";
            // Code is the only key field. Its value is kept between postbacks and passed back
            // under the original_ prefix.
            __ctrl.DataKeyNames = stringarray12;
            __ctrl.DataSourceID = "SqlDataSource0";
            // Starts in insert mode, so the form shows the empty new-node template until code
            // switches the mode.
            __ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            // 360 pixels wide. The style attribute set after it shifts the form left by 180
            // pixels, half that width.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(360D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // A static client ID gives the form the browser id FormView0. Its template children
            // inherit static ids, which the pop-up scripts of ibtWrite and ibtManage rely on.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.CellPadding = 0;
            // Uses the modalPopup class, which fmvForm shares.
            __ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "margin-left:-180px;margin-top:-125px;");
            // Wires five FormView events, deleted, inserting, updating, inserted and updated, to
            // handlers in the base class, each with remove-then-add.
            __ctrl.ItemDeleted -= new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView0_ItemDeleted);
            __ctrl.ItemDeleted += new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView0_ItemDeleted);
            __ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView0_ItemInserting);
            __ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView0_ItemInserting);
            __ctrl.ItemUpdating -= new System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView0_ItemUpdating);
            __ctrl.ItemUpdating += new System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView0_ItemUpdating);
            __ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView0_ItemInserted);
            __ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView0_ItemInserted);
            __ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView0_ItemUpdated);
            __ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView0_ItemUpdated);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control144()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Code";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control143(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.Parameter parameter2 = this.__BuildControl__control144();
            __ctrl.Add(parameter2);
        }
        
        /// <summary>
        /// Memo receives tbxMemo's text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control146()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Memo";
            return __ctrl;
        }
        
        /// <summary>
        /// RuleList receives tbxRuleList's text, the 自动编号 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control147()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleList";
            return __ctrl;
        }
        
        /// <summary>
        /// RuleListText receives tbxRuleListText's text, the 编号前缀 field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control148()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RuleListText";
            return __ctrl;
        }
        
        /// <summary>
        /// original_Code carries fmvForm's key for the WHERE clause.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control149()
        {
            global::System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Code";
            return __ctrl;
        }
        
        /// <summary>
        /// Update parameters in the order of the SET clause, ending with the key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control145(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.Parameter parameter2 = this.__BuildControl__control146();
            __ctrl.Add(parameter2);
            global::System.Web.UI.WebControls.Parameter parameter3 = this.__BuildControl__control147();
            __ctrl.Add(parameter3);
            global::System.Web.UI.WebControls.Parameter parameter4 = this.__BuildControl__control148();
            __ctrl.Add(parameter4);
            global::System.Web.UI.WebControls.Parameter parameter5 = this.__BuildControl__control149();
            __ctrl.Add(parameter5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter __BuildControl__control151()
        {
            global::System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "ddlKind";
            __ctrl.Name = "Code";
            __ctrl.PropertyName = "SelectedValue";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the control parameter as the only select parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control150(global::System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            global::System.Web.UI.WebControls.ControlParameter controlparameter2 = this.__BuildControl__control151();
            __ctrl.Add(controlparameter2);
        }
        
        /// <summary>
        /// Builds the data source for fmvForm. It reads one row of a kind's form settings by the
        /// selected code and updates it by key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlsdsForm()
        {
            global::System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.sdsForm = __ctrl;
            __ctrl.ID = "sdsForm";
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // Exact-code select: the kind code from ddlKind picks a single row.
            __ctrl.SelectCommand = "SELECT [Code], [Name],[Memo], [RuleList], [RuleListText] FROM [WebOA_AffairKind] WH" +
                "ERE Code = @Code ORDER BY [Code]";
            // Only Memo, RuleList and RuleListText change; Name and Code are read but never
            // written.
            __ctrl.UpdateCommand = "UPDATE [WebOA_AffairKind] SET [Memo] = @Memo,  RuleList = @RuleList,RuleListText = @" +
                "RuleListText WHERE [Code] = @original_Code";
            this.__BuildControl__control143(__ctrl.DeleteParameters);
            this.__BuildControl__control145(__ctrl.UpdateParameters);
            this.__BuildControl__control150(__ctrl.SelectParameters);
            // Same ConnWebOA connection as the other two data sources.
            __ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows the kind's name in the dialog title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control153()
        {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblName";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control153);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies Name into the dialog title label when a data item is current.
        /// </summary>
        public void __DataBinding__control153(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.Label target = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("Name"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the large Memo box, multi-line and 350 pixels high.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control154()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxMemo";
            // The static client ID makes its browser id exactly tbxMemo, whatever its container.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            // The width is 99.8 percent, stored as the single-precision value of 99.8.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(99.80000305175781D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Height = new global::System.Web.UI.WebControls.Unit(350D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control154);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills tbxMemo with Memo when a data item is current.
        /// </summary>
        public void __DataBinding__control154(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("Memo"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the help text under the Memo box. It explains how empty table cells and braces in
        /// the form text become inputs, and which markers {0} to {9} select a validation type or an
        /// auto-filled value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControl__control155()
        {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ltlTip";
            __ctrl.Text = "<b>表单项生成规则：</b>表格空单元格生成选填文本框，{}及{ }生成选填和必填文本区，{A,B,C}" +
                "生成下拉列表框；{}中二位数字及其他字符生成文本框的初始值。<b>有效性验证规则：</b>必填且验证类型 {0}文本，{1}数值，{2}数字，{3}" +
                "日期，{4}选填日期，{5}日期时间，{6}电话，{7}图片；自动填写 {8}姓名，{9}部门。";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the 自动编号 box, bound to RuleList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control156()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxRuleList";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control156);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies RuleList into the box when a data item is current.
        /// </summary>
        public void __DataBinding__control156(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("RuleList"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the 编号前缀 box, bound to RuleListText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control157()
        {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxRuleListText";
            __ctrl.CssClass = "border";
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(40D, global::System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control157);
            return __ctrl;
        }
        
        /// <summary>
        /// Copies RuleListText into the box when a data item is current.
        /// </summary>
        public void __DataBinding__control157(object sender, System.EventArgs e)
        {
            global::System.Web.UI.WebControls.TextBox target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container = ((global::System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                target.Text = System.Convert.ToString(Eval("RuleListText"), global::System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// The dialog's save button skips validation, so the node-name validator in FormView0
        /// cannot block it. CommandName Update sends the values to sdsForm's UPDATE.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControl__control158()
        {
            global::System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.CausesValidation = false;
            __ctrl.CommandName = "Update";
            __ctrl.Text = " 保 存 ";
            return __ctrl;
        }
        
        /// <summary>
        /// Lays out the dialog: a title bar with the kind name and a close button, the Memo box,
        /// the help text, the two numbering fields and the save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control152(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl id=\"modalPopupTitle\" class=\"modalPopupTitle\">\r\n                    <dt>设置" +
                    "表单："));
            global::System.Web.UI.WebControls.Label label40 = this.__BuildControl__control153();
            __parser.AddParsedSubObject(label40);
            // The close button only hides the element with id fmvForm in the browser, using jQuery
            // loaded in the head. It does not post back, and fmvForm's static client ID makes the
            // selector match.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n                    <dd class=\"modalPopupClose\" onclick=\"$(\'#fmvForm\').hid" +
                    "e();\"></dd>\r\n                </dl>\r\n                "));
            global::System.Web.UI.WebControls.TextBox textbox41 = this.__BuildControl__control154();
            __parser.AddParsedSubObject(textbox41);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"tip\">\r\n                    "));
            global::System.Web.UI.WebControls.Literal literal42 = this.__BuildControl__control155();
            __parser.AddParsedSubObject(literal42);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <ul class=\"ul\">\r\n                    <li cl" +
                    "ass=\"li\">\r\n                        自动编号 "));
            global::System.Web.UI.WebControls.TextBox textbox43 = this.__BuildControl__control156();
            __parser.AddParsedSubObject(textbox43);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        编号前缀 "));
            global::System.Web.UI.WebControls.TextBox textbox44 = this.__BuildControl__control157();
            __parser.AddParsedSubObject(textbox44);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"form_foot aligncent" +
                    "er\">\r\n                        "));
            global::System.Web.UI.WebControls.Button button45 = this.__BuildControl__control158();
            __parser.AddParsedSubObject(button45);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }
        
        /// <summary>
        /// Reads the dialog back: Name, Memo, RuleList and RuleListText, each only if its control
        /// is found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control152(System.Web.UI.Control __container)
        {
            global::System.Web.UI.WebControls.Label __ctrl1 = ((global::System.Web.UI.WebControls.Label)(__container.FindControl("lblName")));
            global::System.Web.UI.WebControls.TextBox __ctrl2 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxMemo")));
            global::System.Web.UI.WebControls.TextBox __ctrl3 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRuleList")));
            global::System.Web.UI.WebControls.TextBox __ctrl4 = ((global::System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxRuleListText")));
            System.Collections.Specialized.OrderedDictionary dictionary2 = new System.Collections.Specialized.OrderedDictionary();
            if ((__ctrl1 != null))
            {
                dictionary2["Name"] = __ctrl1.Text;
            }
            if ((__ctrl2 != null))
            {
                dictionary2["Memo"] = __ctrl2.Text;
            }
            if ((__ctrl3 != null))
            {
                dictionary2["RuleList"] = __ctrl3.Text;
            }
            if ((__ctrl4 != null))
            {
                dictionary2["RuleListText"] = __ctrl4.Text;
            }
            return dictionary2;
        }
        
        /// <summary>
        /// Builds the form-settings dialog. It binds to sdsForm with Code as the key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.FormView __BuildControlfmvForm()
        {
            global::System.Web.UI.WebControls.FormView __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.FormView();
            this.fmvForm = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.EditItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control152), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control152))));
            __ctrl.ID = "fmvForm";
            string[] stringarray5 = new string[1];
            stringarray5[0] = "Code";
            __ctrl.DataKeyNames = stringarray5;
            // Edit is the default mode and the only template defined, so the dialog shows editable
            // fields whenever it is visible.
            __ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Edit;
            // 740 pixels wide; its style shifts it left by 370 pixels, half that width, like
            // FormView0's 360 and 180.
            __ctrl.Width = new global::System.Web.UI.WebControls.Unit(740D, global::System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.CellPadding = 0;
            __ctrl.DataSourceID = "sdsForm";
            // Starts hidden; code that shows it sets Visible on the fmvForm field.
            __ctrl.Visible = false;
            __ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "margin-left:-370px;margin-top:-250px;");
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the form that wraps the page body. Its onsubmit calls the parent window's popup
        /// with this frame's window and returns true, so submission continues. Inside, in order,
        /// come SqlDataSource1, the filter bar, GridView1, SqlDataSource0 with FormView0, and
        /// sdsForm with fmvForm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlform1()
        {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Each data source sits beside the control that names it by DataSourceID. All are
            // children of form1 and share the page as naming container, where those IDs are
            // resolved.
            global::System.Web.UI.WebControls.SqlDataSource sqldatasource =
                this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(sqldatasource);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>流程：\r\n                "));
            global::System.Web.UI.WebControls.DropDownList dropdownlist = this.__BuildControlddlKind();
            __parser.AddParsedSubObject(dropdownlist);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            global::System.Web.UI.WebControls.Label lbltotal = this.__BuildControllblTotal();
            __parser.AddParsedSubObject(lbltotal);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dt>\r\n                &nbsp;"));
            global::System.Web.UI.WebControls.LinkButton lbtnew = this.__BuildControllbtNew();
            __parser.AddParsedSubObject(lbtnew);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                &nbsp;"));
            global::System.Web.UI.WebControls.LinkButton lbtsetform = this.__BuildControllbtSetForm();
            __parser.AddParsedSubObject(lbtsetform);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dd>\r\n                    "));
            global::System.Web.UI.WebControls.Label label = this.__BuildControllblKeyword();
            __parser.AddParsedSubObject(label);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox tbxKeyword = this.__BuildControltbxKeyword();
            __parser.AddParsedSubObject(tbxKeyword);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Button btnsearch = this.__BuildControlbtnSearch();
            __parser.AddParsedSubObject(btnsearch);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));
            // The grid follows the filter bar, so the kind list, search box and links render above
            // it.
            global::System.Web.UI.WebControls.GridView gridview1 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(gridview1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            global::System.Web.UI.WebControls.SqlDataSource sqldatasource0 = this.__BuildControlSqlDataSource0();
            __parser.AddParsedSubObject(sqldatasource0);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // FormView0 follows its data source SqlDataSource0, and fmvForm below follows sdsForm.
            global::System.Web.UI.WebControls.FormView fmview0 = this.__BuildControlFormView0();
            __parser.AddParsedSubObject(fmview0);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n        "));
            global::System.Web.UI.WebControls.SqlDataSource sdsform = this.__BuildControlsdsForm();
            __parser.AddParsedSubObject(sdsform);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.FormView fmvForm = this.__BuildControlfmvForm();
            __parser.AddParsedSubObject(fmvForm);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: InitializeCulture first, then the doctype and html opening as
        /// literal text, the head, the body opening, form1, and the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.app_oa_affair_admin_kind_aspx __ctrl)
        {
            // Culture is set before any control is created.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead header = this.__BuildControl__control2();
            __parser.AddParsedSubObject(header);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm form = this.__BuildControlform1();
            __parser.AddParsedSubObject(form);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs the page setup on each request: base setup first, then the string resource pointer,
        /// then the control tree, then the file dependencies. The pointer is set before the tree is
        /// built, so every resource-based literal created afterwards can read from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // Uses the resource cached by the first constructor, starting at offset 0.
            this.SetStringResourcePointer(global::ASP.app_oa_affair_admin_kind_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the dependency object wrapped once in the constructor.
            this.AddWrappedFileDependencies(global::ASP.app_oa_affair_admin_kind_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a constant number for this page type; it is not computed from the page's
        /// contents at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -2120921222;
        }
        
        /// <summary>
        /// Hands the request to the base Page processing, which runs the full page life cycle on
        /// this instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
