/*
 * Serves the template-archive page, which has a tree of templates above a red message label and a
 * FormView below it that shows, edits or inserts the WebOA_Template row chosen in the tree.
 * FrameworkInitialize builds the whole control tree through one builder method per control and
 * wires each control to handlers on the Template base class. The selected tree node's value flows
 * into SqlDataSource1's @Code select parameter, and FormView1 binds the single matching row. Its
 * Update, Insert and Delete commands go back through the same data source, keyed on the row's
 * Code. SqlDataSource1, TreeView1, lbl_SysMsg, FormView1 and form1 are assigned as each control is
 * built, so handler code can reach them once the tree exists.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Data.SqlClient;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Mail;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.Services;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    using Dal;
    using Util;
    using System.Globalization;
    using WebOA.App.OA.Archive;
    using WebOA.Base;

    /// <summary>
    /// Page handler for ~/App/OA/Archive/Template.aspx. Implementing IRequiresSessionState gives
    /// every request to it read-write session access.
    /// </summary>
    public class app_oa_archive_template_aspx : global::WebOA.App.OA.Archive.Template, IRequiresSessionState, System.Web.IHttpHandler {


        /// <summary>
        /// Runs before the page lifecycle events. It points literal text at the resource loaded
        /// once in the constructor, builds every control, registers the .aspx as a file dependency,
        /// and then turns on request validation. After that, later reads of form, query string and
        /// cookie values are checked for markup.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);

            __BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Title element with no text of its own, so the rendered title stays empty unless
        /// Page.Title is set elsewhere.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            return __ctrl;
        }

        /// <summary>
        /// Stylesheet link resolved relative to the page's URL.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();

            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("rel", "stylesheet");

            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "text/css");

            // The page lives at ~/App/OA/Archive/Template.aspx, so climbing three folders from
            // Archive, OA and App reaches the site root, and this resolves to
            // ~/content/weboa.min.css.
            __ctrl.Href = "../../../content/weboa.min.css";

            return __ctrl;
        }

        /// <summary>
        /// Builds the head with the id "head" and adds the empty title, the stylesheet link and an
        /// inline style block, in that order. Because the inline rules come after the link, they
        /// win over linked rules of equal specificity.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(__ctrl1);

            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();

            __parser.AddParsedSubObject(__ctrl2);

            // Sets every element to 10pt with a serif fallback. Tables with class "form" get
            // collapsed gray borders and 30px cells aligned left and middle, and their header
            // cells keep a single line on a pale blue background.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"    
    <style type=""text/css"">
        *
        {
            font-size: 10pt;
            font-family: simsun, serif;
        }
        .form
        {
            width: 100%;
            margin: 2px;
            border-collapse: collapse;
        }
        .form th, .form td
        {
            width: 100%;
            height:30px;
            padding:0px 2px;
            vertical-align:middle;
            text-align: left;
            border: 1px solid gray;
        }
        .form th
        {
            white-space:nowrap;
            background-color: rgb(238, 241, 250);
        }
    </style>
"));
            // The caller adds this head to the page ahead of the body, so Page.Header refers to
            // it.
            return __ctrl;
        }

        /// <summary>
        /// Named original_Code to match OldValuesParameterFormatString "original_{0}" applied to
        /// the key field Code, so FormView fills it with the key of the row being deleted.
        /// </summary>
        private System.Web.UI.WebControls.Parameter __BuildControl__control6() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "original_Code";

            return __ctrl;
        }

        /// <summary>
        /// Fills SqlDataSource1.DeleteParameters. original_Code is the only value the DELETE
        /// statement uses.
        /// </summary>
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            System.Web.UI.WebControls.Parameter __parameter = this.__BuildControl__control6();

            __ctrl.Add(__parameter);

        }

        /// <summary>
        /// The parameter names in this group must match the @ names in UpdateCommand, because
        /// FormView fills parameters by name.
        /// </summary>
        private System.Web.UI.WebControls.Parameter __BuildControl__control8() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "Name";

            return __ctrl;
        }

        private System.Web.UI.WebControls.Parameter __BuildControl__control9() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "Url";

            return __ctrl;
        }

        private System.Web.UI.WebControls.Parameter __BuildControl__control10() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "Target";

            return __ctrl;
        }

        private System.Web.UI.WebControls.Parameter __BuildControl__control11() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "ImageType";

            return __ctrl;
        }

        /// <summary>
        /// Same old-key parameter as the delete one. It is filled from the Code stored under
        /// DataKeyNames, not from the edit template, so an edit never changes which row is
        /// targeted.
        /// </summary>
        private System.Web.UI.WebControls.Parameter __BuildControl__control12() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "original_Code";

            return __ctrl;
        }

        /// <summary>
        /// Fills UpdateParameters in SQL order. The edit template extracts only Name, so Url,
        /// Target and ImageType hold values only if something sets them before the command runs.
        /// Url and Target are written as given, so a null there clears those columns, while a null
        /// ImageType leaves the stored value alone (see UpdateCommand).
        /// </summary>
        private void __BuildControl__control7(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            System.Web.UI.WebControls.Parameter __parameter = this.__BuildControl__control8();

            __ctrl.Add(__parameter);

            System.Web.UI.WebControls.Parameter __parameter1 = this.__BuildControl__control9();

            __ctrl.Add(__parameter1);

            System.Web.UI.WebControls.Parameter __parameter2 = this.__BuildControl__control10();

            __ctrl.Add(__parameter2);

            System.Web.UI.WebControls.Parameter __parameter3 = this.__BuildControl__control11();

            __ctrl.Add(__parameter3);

            System.Web.UI.WebControls.Parameter __parameter4 = this.__BuildControl__control12();

            __ctrl.Add(__parameter4);

        }

        /// <summary>
        /// Typed Int32, so the value is converted to an integer before the INSERT runs. A value
        /// that cannot be converted makes the insert fail during parameter conversion.
        /// </summary>
        private System.Web.UI.WebControls.Parameter __BuildControl__control14() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "ParentId";

            __ctrl.Type = System.TypeCode.Int32;

            return __ctrl;
        }

        /// <summary>
        /// Code is typed String explicitly. It is the key that later selects, updates and
        /// prefix-deletes this row.
        /// </summary>
        private System.Web.UI.WebControls.Parameter __BuildControl__control15() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "Code";

            __ctrl.Type = System.TypeCode.String;

            return __ctrl;
        }

        /// <summary>
        /// OrderNo is passed as a string even though its SQL column type is not declared here. Any
        /// conversion happens in the database.
        /// </summary>
        private System.Web.UI.WebControls.Parameter __BuildControl__control16() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "OrderNo";

            __ctrl.Type = System.TypeCode.String;

            return __ctrl;
        }

        private System.Web.UI.WebControls.Parameter __BuildControl__control17() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "Name";

            __ctrl.Type = System.TypeCode.String;

            return __ctrl;
        }

        private System.Web.UI.WebControls.Parameter __BuildControl__control18() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "Url";

            return __ctrl;
        }

        private System.Web.UI.WebControls.Parameter __BuildControl__control19() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "Target";

            return __ctrl;
        }

        private System.Web.UI.WebControls.Parameter __BuildControl__control20() {
            System.Web.UI.WebControls.Parameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.Parameter();

            __ctrl.Name = "ImageType";

            return __ctrl;
        }

        /// <summary>
        /// Fills InsertParameters. The insert template extracts only Name, so ParentId, Code,
        /// OrderNo, Url, Target and ImageType reach the INSERT only if the ItemInserting or
        /// Inserting handlers set them. Any that are left unset go to SQL as null.
        /// </summary>
        private void __BuildControl__control13(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            System.Web.UI.WebControls.Parameter __parameter = this.__BuildControl__control14();

            __ctrl.Add(__parameter);

            System.Web.UI.WebControls.Parameter __parameter1 = this.__BuildControl__control15();

            __ctrl.Add(__parameter1);

            System.Web.UI.WebControls.Parameter __parameter2 = this.__BuildControl__control16();

            __ctrl.Add(__parameter2);

            System.Web.UI.WebControls.Parameter __parameter3 = this.__BuildControl__control17();

            __ctrl.Add(__parameter3);

            System.Web.UI.WebControls.Parameter __parameter4 = this.__BuildControl__control18();

            __ctrl.Add(__parameter4);

            System.Web.UI.WebControls.Parameter __parameter5 = this.__BuildControl__control19();

            __ctrl.Add(__parameter5);

            System.Web.UI.WebControls.Parameter __parameter6 = this.__BuildControl__control20();

            __ctrl.Add(__parameter6);

        }

        /// <summary>
        /// Reads TreeView1.SelectedValue each time the data source selects, so choosing another
        /// node and rebinding shows that node's row.
        /// </summary>
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control22() {
            System.Web.UI.WebControls.ControlParameter __ctrl;

            __ctrl = new System.Web.UI.WebControls.ControlParameter();

            __ctrl.ControlID = "TreeView1";

            __ctrl.Name = "Code";

            __ctrl.PropertyName = "SelectedValue";

            return __ctrl;
        }

        private void __BuildControl__control21(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            System.Web.UI.WebControls.ControlParameter __parameter = this.__BuildControl__control22();

            __ctrl.Add(((System.Web.UI.WebControls.Parameter)(__parameter)));

        }

        /// <summary>
        /// The single data source behind FormView1. It selects one template by Code and inserts,
        /// updates or deletes rows of WebOA_Template on the connection named ConnWebOA.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;

            __ctrl = new System.Web.UI.WebControls.SqlDataSource();

            this.SqlDataSource1 = __ctrl;

            __ctrl.ID = "SqlDataSource1";

            // The match is a prefix match. With original_Code "01", rows coded "01", "0101" and
            // "0102" are all deleted, and so is any other code that begins with "01".
            __ctrl.DeleteCommand = "DELETE FROM [WebOA_Template] WHERE [Code] LIKE @original_Code + \'%\'";

            // @Image appears in this statement but in none of the parameter collections built
            // here. It must therefore already be on the command when the INSERT executes, and the
            // Inserting event is where the command object can be changed.
            __ctrl.InsertCommand = "INSERT INTO [WebOA_Template] ([ParentId], [Code], [OrderNo], [Name], [Url], [Target" +
                "], [Image],[ImageType]) VALUES (@ParentId, @Code, @OrderNo, @Name, @Url, @Target, @" +
                "Image, @ImageType)";

            // Combined with DataKeyNames "Code", this makes the old key arrive as @original_Code.
            // The key Code becomes original_Code, which the DELETE and UPDATE WHERE clauses use.
            __ctrl.OldValuesParameterFormatString = "original_{0}";

            // Code = @Code returns at most the rows with exactly that code, sorted by Code. The
            // column list leaves out Url and Image, so the bound item never carries the file
            // contents.
            __ctrl.SelectCommand = "SELECT [Id], [ParentId], [Code], [OrderNo],[Censor], [Name],[Target],[ImageType],[R" +
                "uleRead],[RuleReadText],[RuleManage],[RuleManageText] FROM [WebOA_Template] WHERE" +
                " Code = @Code ORDER BY [Code]";

            // Three cases follow from the CASE expressions. If @ImageType is the text 'NULL',
            // Image and ImageType both become NULL. If @ImageType and @Image are null, ISNULL
            // keeps the stored Image and ImageType. If both carry new values, both are replaced.
            // Name, Url and Target are always overwritten, and only the row whose Code equals
            // @original_Code changes.
            __ctrl.UpdateCommand = "UPDATE [WebOA_Template] SET [Name] = @Name,  [Url] = @Url,  [Target] = @Target,  " +
                "Image = CASE WHEN @ImageType=\'NULL\' THEN NULL ELSE ISNULL(@Image,Image) END, ImageType = " +
                "CASE WHEN @ImageType=\'NULL\' THEN NULL ELSE ISNULL(@ImageType,ImageType) END WHERE [Cod" +
                "e] = @original_Code";

            // Wires the parameter collections in delete, update, insert, select order. The order
            // has no effect, because each collection is used only by its own command.
            this.__BuildControl__control5(__ctrl.DeleteParameters);

            this.__BuildControl__control7(__ctrl.UpdateParameters);

            this.__BuildControl__control13(__ctrl.InsertParameters);

            this.__BuildControl__control21(__ctrl.SelectParameters);

            // Looks up the ConnWebOA entry among the application's configured connection strings
            // each time this control is built, which is once per request.
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);

            // Removing the handler before adding it leaves exactly one subscription even if this
            // builder runs more than once on the same instance. The same pattern is used for every
            // event below.
            __ctrl.Inserting -= new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(base.SqlDataSource1_ImageData);

            __ctrl.Inserting += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(base.SqlDataSource1_ImageData);

            // The same handler serves both insert and update, and it runs after FormView has
            // merged its values into the parameters but before the SQL executes.
            __ctrl.Updating -= new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(base.SqlDataSource1_ImageData);

            __ctrl.Updating += new System.Web.UI.WebControls.SqlDataSourceCommandEventHandler(base.SqlDataSource1_ImageData);

            return __ctrl;
        }

        /// <summary>
        /// A light gray background marks the currently selected node.
        /// </summary>
        private void __BuildControl__control23(System.Web.UI.WebControls.TreeNodeStyle __ctrl) {

            __ctrl.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);

        }

        /// <summary>
        /// Nodes are drawn in 12px black text with 10px of horizontal padding.
        /// </summary>
        private void __BuildControl__control24(System.Web.UI.WebControls.TreeNodeStyle __ctrl) {

            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel));

            __ctrl.ForeColor = System.Drawing.Color.Black;

            __ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);

        }

        /// <summary>
        /// No nodes or data source are declared on the tree here. Its SelectedValue is what drives
        /// SqlDataSource1's select.
        /// </summary>
        private System.Web.UI.WebControls.TreeView __BuildControlTreeView1() {
            System.Web.UI.WebControls.TreeView __ctrl;

            __ctrl = new System.Web.UI.WebControls.TreeView();

            this.TreeView1 = __ctrl;

            // The skin is applied before the explicit settings below, so those settings override
            // any matching skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "TreeView1";

            __ctrl.Font.Names = new string[] {
                    "Arial"};

            __ctrl.ShowLines = true;

            this.__BuildControl__control23(__ctrl.SelectedNodeStyle);

            this.__BuildControl__control24(__ctrl.NodeStyle);

            // Selecting a node posts back and raises this event on the base-class handler.
            __ctrl.SelectedNodeChanged -= new System.EventHandler(base.TreeView1_SelectedNodeChanged);

            __ctrl.SelectedNodeChanged += new System.EventHandler(base.TreeView1_SelectedNodeChanged);

            return __ctrl;
        }

        /// <summary>
        /// Red label for system messages. No text is set here, so it renders empty until code
        /// assigns one.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllbl_SysMsg() {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();

            this.lbl_SysMsg = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbl_SysMsg";

            __ctrl.ForeColor = System.Drawing.Color.Red;

            return __ctrl;
        }

        /// <summary>
        /// Cancel link for the edit template. CausesValidation is false, so an empty name box does
        /// not block cancelling. The "Cancel" command returns FormView to read-only mode without
        /// updating.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControl__control26() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.LinkButton();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbtCancel";

            __ctrl.CausesValidation = false;

            __ctrl.CommandName = "Cancel";

            __ctrl.ForeColor = System.Drawing.Color.Red;

            __ctrl.Text = "取消修改";

            return __ctrl;
        }

        /// <summary>
        /// Title label for the edit template. The insert template reuses the ID "lblTitle", which
        /// works because FormView is a naming container that instantiates only one template at a
        /// time.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControl__control27() {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lblTitle";

            __ctrl.Text = "§修改模板§";

            __ctrl.ForeColor = System.Drawing.Color.Blue;

            return __ctrl;
        }

        /// <summary>
        /// The ID "tbxName" must stay in step with FindControl in the extract method and with
        /// rfvName's ControlToValidate. Renaming one without the others silently drops the Name
        /// value or breaks validation.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControl__control28() {
            System.Web.UI.WebControls.TextBox __ctrl;

            __ctrl = new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "tbxName";

            __ctrl.CssClass = "border";

            __ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);

            return __ctrl;
        }

        /// <summary>
        /// Fills the box from the bound row's Name only when a data item is being bound. Otherwise
        /// the box keeps whatever text it already had.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));

            System.Web.UI.WebControls.FormView BindingContainer = ((System.Web.UI.WebControls.FormView)(((System.Web.UI.WebControls.TextBox)(target)).BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                // Eval reads Name from the current item, and Convert.ToString turns a DBNull or
                // null name into an empty string under the current culture.
                target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Shows "*" beside the name box when it is empty and blocks any postback from a control
        /// with CausesValidation true, which here is the Save button.
        /// </summary>
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control29() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;

            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "rfvName";

            __ctrl.ErrorMessage = "*";

            __ctrl.ControlToValidate = "tbxName";

            return __ctrl;
        }

        /// <summary>
        /// File picker for the edit template. The extract method does not read it, so an uploaded
        /// file reaches the data only through code that finds fupImage in the template itself.
        /// </summary>
        private System.Web.UI.WebControls.FileUpload __BuildControl__control30() {
            System.Web.UI.WebControls.FileUpload __ctrl;

            __ctrl = new System.Web.UI.WebControls.FileUpload();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "fupImage";

            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);

            return __ctrl;
        }

        /// <summary>
        /// Clear check box, present only in the edit template, since a new entry has no stored file
        /// to clear. Like the file picker, it is not extracted into the update values.
        /// </summary>
        private System.Web.UI.WebControls.CheckBox __BuildControl__control31() {
            System.Web.UI.WebControls.CheckBox __ctrl;

            __ctrl = new System.Web.UI.WebControls.CheckBox();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "cbxImageEmpty";

            __ctrl.ForeColor = System.Drawing.Color.Red;

            __ctrl.Text = "清除";

            return __ctrl;
        }

        /// <summary>
        /// The "Update" command makes FormView extract values, raise ItemUpdating and run
        /// UpdateCommand. CausesValidation is true, so rfvName must pass first.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControl__control32() {
            System.Web.UI.WebControls.Button __ctrl;

            __ctrl = new System.Web.UI.WebControls.Button();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "btnSave";

            __ctrl.CausesValidation = true;

            __ctrl.CommandName = "Update";

            __ctrl.Text = " 保存 ";

            __ctrl.ToolTip = "Enter保存";

            // With a static client ID the button renders with the id "btnSave" exactly, so client
            // script can address it directly. Both templates use this ID, but only one is rendered
            // at a time.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;

            return __ctrl;
        }

        /// <summary>
        /// Lays out the edit template as a definition list: the cancel link sits in a 20% column,
        /// the title, name box, validator, file picker and clear box sit in a 70% column, and the
        /// save button goes in the dd.
        /// </summary>
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_menu\">\r\n                    <dt class=\"pct20\">\r\n                        "));

            System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control26();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct70\">\r\n                        "));

            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control27();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        名称："));

            System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControl__control28();

            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        "));

            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4 = this.__BuildControl__control29();

            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        文件："));

            System.Web.UI.WebControls.FileUpload __ctrl5 = this.__BuildControl__control30();

            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.CheckBox __ctrl6 = this.__BuildControl__control31();

            __parser.AddParsedSubObject(__ctrl6);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));

            System.Web.UI.WebControls.Button __ctrl7 = this.__BuildControl__control32();

            __parser.AddParsedSubObject(__ctrl7);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n            "));

        }

        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control25(System.Web.UI.Control __container) {

            System.Web.UI.WebControls.TextBox Name = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxName")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Name != null)) {

                __values["Name"] = Name.Text;

            }

            return __values;
        }

        /// <summary>
        /// Cancel link for the insert template. It leaves Insert mode without running the INSERT
        /// and skips validation.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControl__control34() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.LinkButton();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbtCancel";

            __ctrl.CausesValidation = false;

            __ctrl.CommandName = "Cancel";

            __ctrl.ForeColor = System.Drawing.Color.Red;

            __ctrl.Text = "取消新增";

            return __ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControl__control35() {
            System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new System.Web.UI.WebControls.Label();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lblTitle";

            __ctrl.Text = "§新增模板§";

            __ctrl.ForeColor = System.Drawing.Color.Blue;

            return __ctrl;
        }

        /// <summary>
        /// Name box for the insert template. It has the same ID as the edit box, so the shared
        /// validator and extract logic find it the same way.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControl__control36() {
            System.Web.UI.WebControls.TextBox __ctrl;

            __ctrl = new System.Web.UI.WebControls.TextBox();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "tbxName";

            __ctrl.CssClass = "border";

            __ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);

            return __ctrl;
        }

        /// <summary>
        /// Same binding rule as the edit box. When no row is being bound, the box keeps its current
        /// text.
        /// </summary>
        public void __DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));

            System.Web.UI.WebControls.FormView BindingContainer = ((System.Web.UI.WebControls.FormView)(((System.Web.UI.WebControls.TextBox)(target)).BindingContainer));

            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(this.Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control37() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;

            __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "rfvName";

            __ctrl.ErrorMessage = "*";

            __ctrl.ControlToValidate = "tbxName";

            return __ctrl;
        }

        /// <summary>
        /// File picker for new entries. As in the edit template, it is not part of the extracted
        /// values.
        /// </summary>
        private System.Web.UI.WebControls.FileUpload __BuildControl__control38() {
            System.Web.UI.WebControls.FileUpload __ctrl;

            __ctrl = new System.Web.UI.WebControls.FileUpload();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "fupImage";

            __ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Percentage);

            return __ctrl;
        }

        /// <summary>
        /// The "Insert" command makes FormView extract values, raise ItemInserting and run
        /// InsertCommand after rfvName passes.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControl__control39() {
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
        /// Same layout as the edit template, minus the clear box.
        /// </summary>
        private void __BuildControl__control33(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_menu\">\r\n                    <dt class=\"pct20\">\r\n                        "));

            System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control34();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct70\">\r\n                        "));

            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control35();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        名称："));

            System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControl__control36();

            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        "));

            System.Web.UI.WebControls.RequiredFieldValidator __ctrl4 = this.__BuildControl__control37();

            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        文件："));

            System.Web.UI.WebControls.FileUpload __ctrl5 = this.__BuildControl__control38();

            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));

            System.Web.UI.WebControls.Button __ctrl6 = this.__BuildControl__control39();

            __parser.AddParsedSubObject(__ctrl6);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>                        \r\n            "));

        }

        /// <summary>
        /// Collects the insert values. Only "Name" is gathered, so every other insert parameter has
        /// to come from the inserting handlers.
        /// </summary>
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control33(System.Web.UI.Control __container) {

            System.Web.UI.WebControls.TextBox Name = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxName")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((Name != null)) {

                __values["Name"] = Name.Text;

            }

            return __values;
        }

        /// <summary>
        /// The "New" command switches FormView into Insert mode, which renders the insert template.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControl__control41() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.LinkButton();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbtNew";

            __ctrl.CausesValidation = false;

            __ctrl.CommandName = "New";

            __ctrl.ForeColor = System.Drawing.Color.Green;

            __ctrl.Text = "新增模板";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);

            return __ctrl;
        }

        /// <summary>
        /// Shows the link only when the current user is in the OaArchiveAdmin or the OaAdmin role.
        /// This is evaluated each time the item template is data-bound, through the configured role
        /// provider. It only decides whether the link is rendered.
        /// </summary>
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));

            System.Web.UI.WebControls.FormView BindingContainer = ((System.Web.UI.WebControls.FormView)(((System.Web.UI.WebControls.LinkButton)(target)).BindingContainer));

            target.Visible = ((System.Web.Security.Roles.IsUserInRole("OaArchiveAdmin") == true) 
                        || (System.Web.Security.Roles.IsUserInRole("OaAdmin") == true));
        }

        /// <summary>
        /// The "Edit" command switches FormView into Edit mode for the row shown.
        /// </summary>
        private System.Web.UI.WebControls.LinkButton __BuildControl__control42() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.LinkButton();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbtEdit";

            __ctrl.CausesValidation = false;

            __ctrl.CommandName = "Edit";

            __ctrl.ForeColor = System.Drawing.Color.Blue;

            __ctrl.Text = "修改模板";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);

            return __ctrl;
        }

        public void __DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));

            System.Web.UI.WebControls.FormView BindingContainer = ((System.Web.UI.WebControls.FormView)(((System.Web.UI.WebControls.LinkButton)(target)).BindingContainer));

            target.Visible = ((System.Web.Security.Roles.IsUserInRole("OaArchiveAdmin") == true) 
                        || (System.Web.Security.Roles.IsUserInRole("OaAdmin") == true));
        }

        private System.Web.UI.WebControls.LinkButton __BuildControl__control43() {
            System.Web.UI.WebControls.LinkButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.LinkButton();

            __ctrl.TemplateControl = this;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            __ctrl.ID = "lbtDel";

            __ctrl.CausesValidation = false;

            __ctrl.CommandName = "Delete";

            __ctrl.ForeColor = System.Drawing.Color.Red;

            // A browser confirm prompt comes first. If the user declines, confirm returns false,
            // the click handler returns false and no postback is sent.
            __ctrl.OnClientClick = "return confirm(\'您确定要删除当前分类吗？\');";

            __ctrl.Text = "删除模板";

            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);

            return __ctrl;
        }

        public void __DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));

            System.Web.UI.WebControls.FormView BindingContainer = ((System.Web.UI.WebControls.FormView)(((System.Web.UI.WebControls.LinkButton)(target)).BindingContainer));

            target.Visible = ((System.Web.Security.Roles.IsUserInRole("OaArchiveAdmin") == true) 
                        || (System.Web.Security.Roles.IsUserInRole("OaAdmin") == true));
        }

        /// <summary>
        /// Read-only template with the add, edit and delete links, each shown only to the two admin
        /// roles.
        /// </summary>
        private void __BuildControl__control40(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_menu\">\r\n                    <dt>\r\n                        "));

            System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControl__control41();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.LinkButton __ctrl2 = this.__BuildControl__control42();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControl__control43();

            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                </dl> \r\n            "));

        }

        /// <summary>
        /// Shows one row from SqlDataSource1 and switches between the read-only, edit and insert
        /// templates according to the command links above.
        /// </summary>
        private System.Web.UI.WebControls.FormView __BuildControlFormView1() {
            System.Web.UI.WebControls.FormView __ctrl;

            __ctrl = new System.Web.UI.WebControls.FormView();

            this.FormView1 = __ctrl;

            __ctrl.ApplyStyleSheetSkin(this.Page);

            // The edit and insert templates pair a builder with an extract method so two-way
            // values flow back to the data source. The read-only template has no extract method,
            // because nothing is posted from it.
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control25), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control25));

            __ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control33), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control33));

            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control40), null);

            __ctrl.ID = "FormView1";

            __ctrl.DataSourceID = "SqlDataSource1";

            // Code is kept in view state as the row key across postbacks, and it supplies
            // @original_Code for the update and delete commands.
            __ctrl.DataKeyNames = new string[] {
                    "Code"};

            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);

            // Order of events for an update: ItemUpdating fires, then the data source's Updating
            // event, then the SQL, then ItemUpdated. Inserts follow the same order. Delete has
            // only the after-event ItemDeleted wired here.
            __ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(base.FormView1_ItemInserting);

            __ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(base.FormView1_ItemInserting);

            __ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(base.FormView1_ItemUpdated);

            __ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(base.FormView1_ItemUpdated);

            __ctrl.ItemDeleted -= new System.Web.UI.WebControls.FormViewDeletedEventHandler(base.FormView1_ItemDeleted);

            __ctrl.ItemDeleted += new System.Web.UI.WebControls.FormViewDeletedEventHandler(base.FormView1_ItemDeleted);

            __ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(base.FormView1_ItemInserted);

            __ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(base.FormView1_ItemInserted);

            __ctrl.ItemUpdating -= new System.Web.UI.WebControls.FormViewUpdateEventHandler(base.FormView1_ItemUpdating);

            __ctrl.ItemUpdating += new System.Web.UI.WebControls.FormViewUpdateEventHandler(base.FormView1_ItemUpdating);

            return __ctrl;
        }

        /// <summary>
        /// Builds the form. A div at 95% height with scrolling holds the data source, the tree and
        /// the message label, and FormView1 follows below it.
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            this.form1 = __ctrl;

            __ctrl.ID = "form1";

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div style=\"height:95%;overflow:auto;\">\r\n        "));

            System.Web.UI.WebControls.SqlDataSource __ctrl1 = this.__BuildControlSqlDataSource1();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));

            System.Web.UI.WebControls.TreeView __ctrl2 = this.__BuildControlTreeView1();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllbl_SysMsg();

            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        "));

            System.Web.UI.WebControls.FormView __ctrl4 = this.__BuildControlFormView1();

            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }

        /// <summary>
        /// Builds the whole page. InitializeCulture runs first so culture settings are in place
        /// before any control is created. The doctype and html text come before the head, and the
        /// body holds the form.
        /// </summary>
        private void __BuildControlTree(app_oa_archive_template_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));

            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();

            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// Static fields shared by every instance in the application domain. They are filled by the
        /// first construction and reused after that.
        /// </summary>
        private static bool @__initialized;

        private static object @__stringResource;

        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's virtual path. The first instance loads the literal-text resource and the
        /// file dependency list into the static fields, and later instances skip that work.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_archive_template_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/App/OA/Archive/Template.aspx";
            if ((global::ASP.app_oa_archive_template_aspx.@__initialized == false)) {
                global::ASP.app_oa_archive_template_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Archive/Template.aspx";
                global::ASP.app_oa_archive_template_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_oa_archive_template_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed access to the request's profile, cast to DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Shortcut to the HttpApplication that is handling the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 2041505888;
        }

        /// <summary>
        /// Passes the request to the Page pipeline, which calls FrameworkInitialize and then runs
        /// the lifecycle events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
