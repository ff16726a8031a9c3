/*
 * Builds and renders a file picker for the signed-in user: a category drop-down, a file-name
 * search box and a three-column grid of WebOA_File rows, read through a SqlDataSource whose
 * parameters are taken from those same controls. The form builder adds its six controls in a fixed
 * order, and the form's render method writes them back by position around fixed HTML, so both
 * lists must change together. Filtering works by postback: the category list posts back on change
 * and Enter fires the search button, after which the data source reads the controls again. The OK
 * button runs in the browser only, handing the checked Ids and the frm query value to
 * parent.parent.popup.
 */
using System;
using WebOA.App.Common;

using System.Data.SqlClient;
using System.Web;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
    /// <summary>
    /// Implementing IRequiresSessionState gives every request to this page read-write session
    /// state; IHttpHandler is what lets the runtime call ProcessRequest on it directly.
    /// </summary>
    public class app_com_selectfile_aspx : SelectFile, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// These three statics are shared by every instance of the page, so the string resource and
        /// file dependencies are built once per application domain and reused by each later
        /// request.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode]
        public app_com_selectfile_aspx()
        {
            this.AppRelativeVirtualPath = "~/App/com/SelectFile.aspx";
            // Only the first instance does the setup work; FrameworkInitialize later reads both
            // statics on every request, so this block must have run before it does.
            if ((ASP.app_com_selectfile_aspx.__initialized == false))
            {
                ASP.app_com_selectfile_aspx.__stringResource = this.ReadStringResource();
                string[] __fileDependencyPaths = new string[1];
                __fileDependencyPaths[0] = "~/App/com/SelectFile.aspx";
                ASP.app_com_selectfile_aspx.__fileDependencies = this.GetWrappedFileDependencies(__fileDependencyPaths);
                ASP.app_com_selectfile_aspx.__initialized = true;
            }
        }
        /// <summary>
        /// Gives typed access to the current user's profile by casting Context.Profile to
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returns the HttpApplication instance that is handling the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");
            __ctrl.Href = "../../content/weboa.min.css";
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            // The head is created with the id "head"; it receives the base tag, the title, the
            // stylesheet link and the jQuery script, in that order.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // A base target of _self makes links and form posts open in this same frame or window
            // unless an element sets its own target.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <base target=\"_self\" />    \r\n    "));
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            // jQuery is loaded in the head because the OK button's inline handler uses $ to find
            // the checked boxes.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\" src=\"../../Scripts/jquery-1.min.js\"></script>" +
                        "\r\n"));
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control6()
        {
            // Supplies the RuleManage select parameter from the Value of the UserName hidden
            // field, which __DataBindingUserName fills with the login name.
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "UserName";
            __ctrl.Name = "RuleManage";
            __ctrl.PropertyName = "Value";
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control7()
        {
            // The category filter comes from ddl_Kind.SelectedValue. ConvertEmptyStringToNull is
            // left at true, so an empty selection becomes null, and with
            // CancelSelectOnNullParameter at its default of true the select is then skipped and
            // the grid gets no rows.
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "ddl_Kind";
            __ctrl.Name = "Kind";
            __ctrl.PropertyName = "SelectedValue";
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control8()
        {
            // The keyword filter comes from tbx_Keyword.Text. Because ConvertEmptyStringToNull is
            // false and DefaultValue is empty, an empty box is passed as an empty string, which
            // makes the pattern '%%' and matches every non-null name.
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "tbx_Keyword";
            __ctrl.DefaultValue = "";
            __ctrl.Name = "File0Name";
            __ctrl.PropertyName = "Text";
            __ctrl.ConvertEmptyStringToNull = false;
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            // Adds the three select parameters in the order RuleManage, Kind, File0Name;
            // SqlDataSource binds them to the SQL text by name.
            System.Web.UI.WebControls.ControlParameter __parm;
            __parm = this.__BuildControl__control6();
            __ctrl.Add(__parm);
            __parm = this.__BuildControl__control7();
            __ctrl.Add(__parm);
            __parm = this.__BuildControl__control8();
            __ctrl.Add(__parm);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10()
        {
            // Named to match OldValuesParameterFormatString: the key Id, kept through
            // DataKeyNames, is passed to the delete as original_Id.
            System.Web.UI.WebControls.Parameter __parm;
            __parm = new System.Web.UI.WebControls.Parameter();
            __parm.Name = "original_Id";
            return __parm;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.Parameter __parm;
            __parm = this.__BuildControl__control10();
            __ctrl.Add(__parm);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12()
        {
            System.Web.UI.WebControls.Parameter __parm;
            __parm = new System.Web.UI.WebControls.Parameter();
            __parm.Name = "File0Name";
            return __parm;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13()
        {
            System.Web.UI.WebControls.Parameter __parm;
            __parm = new System.Web.UI.WebControls.Parameter();
            __parm.Name = "Kind";
            return __parm;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14()
        {
            System.Web.UI.WebControls.Parameter __parm;
            __parm = new System.Web.UI.WebControls.Parameter();
            __parm.Name = "Original_Id";
            return __parm;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            // Fills the update parameter collection with the names File0Name, Kind and
            // Original_Id.
            System.Web.UI.WebControls.Parameter __parm;
            __parm = this.__BuildControl__control12();
            __ctrl.Add(__parm);
            __parm = this.__BuildControl__control13();
            __ctrl.Add(__parm);
            __parm = this.__BuildControl__control14();
            __ctrl.Add(__parm);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1()
        {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            // The control is stored in the SqlDataSource1 field so page code can reach it, and it
            // is added to the form by that ID, which GridView1.DataSourceID refers to.
            this.SqlDataSource1 = __ctrl;
            __ctrl.ID = "SqlDataSource1";
            __ctrl.DeleteCommand = "DELETE FROM [WebOA_File] WHERE [Id] = @original_Id";
            // With this format, a stored old value for key Id is passed under the name
            // original_Id.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // Kind is matched as a prefix and the file name as a substring; for example Kind "01"
            // gives the pattern '01%', which matches "0102", and keyword "plan" gives '%plan%'.
            // The % and _ characters in either value act as LIKE wildcards.
            __ctrl.SelectCommand = "SELECT Id, Kind, Subject, Body, Addresser, AddresserText, SendTime, ViewTime, Vi" +
                "ewAmount, RuleRead, RuleManage, File0Name, File0Size FROM WebOA_File WHERE (Kind" +
                " LIKE \'\' + @Kind + \'%\') AND (File0Name LIKE \'%\' + @File0Name + \'%\')";
            this.__BuildControl__control5(__ctrl.SelectParameters);
            this.__BuildControl__control9(__ctrl.DeleteParameters);
            this.__BuildControl__control11(__ctrl.UpdateParameters);
            // The connection string is read from the ConnWebOA entry in the connectionStrings
            // section of the configuration.
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlUserName()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            // The hidden field is kept in the UserName field and carries the login name to the
            // RuleManage parameter through its Value.
            this.UserName = __ctrl;
            __ctrl.ID = "UserName";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingUserName);
            // Removing the handler before adding it means the Init handler is attached exactly
            // once.
            __ctrl.Init -= new System.EventHandler(this.UserName_Init);
            __ctrl.Init += new System.EventHandler(this.UserName_Init);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs only when data binding reaches this field; until then Value keeps whatever it had,
        /// such as the posted-back value.
        /// </summary>
        public void __DataBindingUserName(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField __ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            WebOA.App.Common.SelectFile Container = ((WebOA.App.Common.SelectFile)(__ctrl.BindingContainer));
            // A null name is passed to Convert.ToString, which turns it into an empty string, so
            // Value is never null.
            __ctrl.Value = System.Convert.ToString(this.User.Identity.Name, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddl_Kind()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            // The drop-down lists categories whose text comes from the Name column and whose value
            // comes from the Code column; the chosen Code becomes the Kind prefix in the query.
            this.ddl_Kind = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddl_Kind";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            // AutoPostBack makes a change of category post the form at once, so the grid is
            // requery'd with the new Kind without pressing Search.
            __ctrl.AutoPostBack = true;
            __ctrl.CssClass = "border";
            // AppendDataBoundItems keeps any items already in the list, such as one added by
            // ddl_Kind_Init, and adds the bound categories after them instead of replacing them.
            __ctrl.AppendDataBoundItems = true;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Kind);
            __ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            __ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            __ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddl_Kind_SelectedIndexChanged);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddl_Kind_SelectedIndexChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// The item source is set only during data binding, so the list is filled only on requests
        /// where DataBind reaches this control.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList __ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            WebOA.App.Common.SelectFile Container = ((WebOA.App.Common.SelectFile)(__ctrl.BindingContainer));
            // The filter is built as text: a null name is replaced by an empty string and each
            // single quote is doubled, so a login such as ab'c becomes RuleManage = 'ab''c'.
            __ctrl.DataSource = WebOA.Lib.MyCode("WebOA_FileKind", "", "RuleManage = '" + (this.User.Identity.Name ?? string.Empty).Replace("'", "''") + "'");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltbx_Keyword()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            // The search text feeds the File0Name select parameter; its tooltip reads "query
            // condition: file name".
            this.tbx_Keyword = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "tbx_Keyword";
            __ctrl.ToolTip = "查询条件：文件名";
            __ctrl.CssClass = "border";
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearch()
        {
            // This button has no click handler of its own. Clicking it, or pressing Enter through
            // the form's DefaultButton, posts the page back, and the data source then reads
            // tbx_Keyword again.
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSearch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnSearch";
            __ctrl.Text = "搜索";
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.WebControls.PagerSettings __ctrl)
        {
            __ctrl.PageButtonCount = 50;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control19()
        {
            // Each row's file-name link opens in a new window because of Target _blank; no
            // NavigateUrl is set here.
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hlk_FileName";
            __ctrl.Target = "_blank";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            return __ctrl;
        }
        
        public void __DataBinding__control19(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            // The file name is HTML-encoded before it becomes the link text, so markup in a stored
            // name is shown as plain text. Eval reads the current row from the grid's data
            // binding.
            __ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("File0Name"), System.Globalization.CultureInfo.CurrentCulture));
            // The tooltip shows the Subject column, which HyperLink writes out as the title
            // attribute.
            __ctrl.ToolTip = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control18(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = false;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control17()
        {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The template is rebuilt for every data row by calling __BuildControl__control18, so
            // each row gets its own link named hlk_FileName.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18), null);
            __ctrl.HeaderText = "文 件 名 称";
            // Clicking this header sorts the grid on File0Name, because AllowSorting is on.
            __ctrl.SortExpression = "File0Name";
            this.__BuildControl__control20(__ctrl.HeaderStyle);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control23()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label14";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            return __ctrl;
        }
        
        public void __DataBinding__control23(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            // File0Size must come back as a boxed int, since the value is unboxed to int before
            // being widened to long; a DBNull or a value of another type makes the cast throw
            // while the row is bound. The long is passed to Web.Lib.MaxUnit and the result is
            // shown as text.
            __ctrl.Text = System.Convert.ToString(Web.Lib.MaxUnit(((long)((int)(this.Eval("File0Size"))))), System.Globalization.CultureInfo.CurrentCulture);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = false;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // The size column is centred and fixed at 40 pixels wide.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(40, System.Web.UI.WebControls.UnitType.Pixel);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control21()
        {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22), null);
            __ctrl.HeaderText = "大小";
            __ctrl.SortExpression = "File0Size";
            this.__BuildControl__control24(__ctrl.HeaderStyle);
            this.__BuildControl__control25(__ctrl.ItemStyle);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control28()
        {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            // The literal has two fixed pieces and one bound slot, and renders fixed 0, then the
            // bound value, then fixed 1; for Id 42 that gives <input type="checkbox" value='42'
            // />.
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n                            <input type=\"checkbox\" value=\'");
            __ctrl.SetStaticString(1, "\' />\r\n                        ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control28);
            return __ctrl;
        }
        
        public void __DataBind__control28(object sender, System.EventArgs e)
        {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            // The row Id is placed into the checkbox value as it stands, without encoding; these
            // values are what the OK button gathers.
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("Id"), System.Globalization.CultureInfo.CurrentCulture));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl)
        {
            // The checkbox is a plain HTML input and not a server control, so its checked state is
            // read only in the browser and never posted back into this page's object model.
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control28();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = false;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // The select column is centred and 25 pixels wide.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control26()
        {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27), null);
            __ctrl.HeaderText = "选择";
            this.__BuildControl__control29(__ctrl.HeaderStyle);
            this.__BuildControl__control30(__ctrl.ItemStyle);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.WebControls.DataControlFieldCollection __ctrl)
        {
            // Columns are shown in the order file name, size, checkbox.
            System.Web.UI.WebControls.TemplateField __field;
            __field = this.__BuildControl__control17();
            __ctrl.Add(__field);
            __field = this.__BuildControl__control21();
            __ctrl.Add(__field);
            __field = this.__BuildControl__control26();
            __ctrl.Add(__field);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Font.Bold = false;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.CssClass = "grid_head";
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1()
        {
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            // The grid builds only the three template columns and gets its rows from
            // SqlDataSource1 by ID.
            this.GridView1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "GridView1";
            __ctrl.AutoGenerateColumns = false;
            // Each row stores Id and File0Name as its keys; Id is the one the data source passes
            // to the delete as original_Id.
            System.String[] __keys = new string[2];
            __keys[0] = "Id";
            __keys[1] = "File0Name";
            __ctrl.DataKeyNames = __keys;
            __ctrl.DataSourceID = "SqlDataSource1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "table";
            __ctrl.AllowSorting = true;
            this.__BuildControl__control15(__ctrl.PagerSettings);
            this.__BuildControl__control16(__ctrl.Columns);
            this.__BuildControl__control31(__ctrl.HeaderStyle);
            // Detaching before attaching makes sure GridView1_RowDataBound runs exactly once for
            // each row.
            __ctrl.RowDataBound -= new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // Pressing Enter inside the form triggers btnSearch because the form names it as its
            // DefaultButton.
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            __ctrl.DefaultButton = "btnSearch";
            // The add order fixes the child indexes used by __Renderform1: 0 SqlDataSource1, 1
            // UserName, 2 ddl_Kind, 3 tbx_Keyword, 4 btnSearch, 5 GridView1. No literal controls
            // are added between them, so the indexes stay contiguous.
            System.Web.UI.WebControls.SqlDataSource __ctrl1 = this.__BuildControlSqlDataSource1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControlUserName();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.DropDownList __ctrl3 = this.__BuildControlddl_Kind();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltbx_Keyword();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Button __ctrl5 = this.__BuildControlbtnSearch();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.GridView __ctrl6 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl6);
            // Setting a render delegate means the form renders through __Renderform1 and not by
            // walking its child list, so any child left out there is never drawn.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Renderform1));
            return __ctrl;
        }
        /// <summary>
        /// Writes the form's fixed markup and renders each child by index at its place in the
        /// layout: the data source and hidden field first, then the filter controls in the header's
        /// dt, then the grid in the frm2 div.
        /// </summary>
        private void __Renderform1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            __w.Write("\r\n        ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n        ");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write(@"
        <dl class=""dl form_head"">
            <dt>
                ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                ");
            parameterContainer.Controls[4].RenderControl(__w);
            // The OK button collects the value of every checked checkbox on the page into val and
            // calls parent.parent.popup with an array of the frm value, val and val again. It
            // returns false, so the click never posts the form.
            __w.Write("  \r\n            </dt>\r\n            <dd>\r\n                <input id=\"btnSave\" s" +
                    "tyle=\"color: #0000FF\" type=\"button\" value=\"确定\" onclick=\"var val = [];$(\'" +
                    ":checkbox:checked\').each(function () {val.push(this.value);}); parent.parent.p" +
                    "opup(new Array(\'");
            // The frm query value is first escaped for a JavaScript string and then encoded for an
            // HTML attribute, because the browser decodes the attribute before it parses the
            // script. This order keeps the text inside the quoted literal. When frm is missing,
            // the literal comes out empty.
            __w.Write(System.Web.HttpUtility.HtmlAttributeEncode(System.Web.HttpUtility.JavaScriptStringEncode(this.Request.QueryString["frm"])));
            __w.Write("\',val,val));return false;\" /></dd>\r\n        </dl>\r\n        <div class=\"frm2" +
                    "\">\r\n            ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n        </div>\r\n    ");
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.app_com_selectfile_aspx __ctrl)
        {
            // Culture is set up before any control is built, so text and formats built during
            // control creation use the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The page tree is a literal doctype and html opening, the head, the body wrapper and
            // then the form, in that order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base setup must run first. After it, the shared string resource is attached
            // before the tree that may use it is built, and file dependencies are attached
            // afterwards.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(ASP.app_com_selectfile_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(ASP.app_com_selectfile_aspx.__fileDependencies);
            // ValidateInput switches on request validation, so request collections such as
            // QueryString are checked when they are first read, which includes the frm read during
            // rendering.
            this.Request.ValidateInput();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed hash identifying this page type's control layout, which ASP.NET uses
            // to check that view state matches this page.
            return -1046401783;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            // The whole page life cycle runs in the base Page implementation; this override only
            // forwards the request.
            base.ProcessRequest(context);
        }
    }
    }
