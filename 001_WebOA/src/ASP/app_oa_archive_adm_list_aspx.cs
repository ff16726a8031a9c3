/*
 * Builds the archive administration list page. The page has a folder tree on the left, a paged and
 * sortable grid of archive files for the selected folder, a folder form for editing or creating a
 * sub-folder, and a toolbar, all inside one server form. Two SqlDataSource controls share the
 * ConnWebOA connection. SqlDataSource1 reads and changes WebOA_Archive rows, filtered by
 * TreeView1's selected value and the keyword box. SqlDataSource0 reads and changes the one
 * WebOA_ArchiveKind row whose Code equals that same selection. Choosing a tree node therefore
 * changes what both the grid and the form show on their next bind. Every event handler wired here
 * is inherited from WebOA.App.OA.Archive.Adm.List; this class only creates controls, sets their
 * properties and binding expressions, and attaches those handlers, and FrameworkInitialize builds
 * the whole tree again for each request.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace ASP{
    /// <summary>
    /// Page handler for ~/App/OA/Archive/Adm/List.aspx. It derives from the page's code-behind
    /// class, which declares the typed control fields assigned below (SqlDataSource1, GridView1,
    /// FormView1, TreeView1 and others) and every handler attached to control events.
    /// IRequiresSessionState gives each request read-write access to session state.
    /// </summary>
    public class app_oa_archive_adm_list_aspx: global::WebOA.App.OA.Archive.Adm.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Static flag shared by all instances in the application domain. Once it is true, later
        /// constructors skip reloading the string resource and the dependency list and reuse the
        /// static copies below.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Shared block of literal markup. FrameworkInitialize attaches it to each instance before
        /// the tree is built, and CreateResourceBasedLiteralControl later cuts pieces out of it by
        /// offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency list holding only this page's own .aspx path. FrameworkInitialize
        /// registers it with every response as a file dependency.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_archive_adm_list_aspx() {
            string[] dependencies;
            // Set on every instance, not just the first. Relative URLs in the page resolve against
            // this path's folder, ~/App/OA/Archive/Adm/.
            this.AppRelativeVirtualPath = "~/App/OA/Archive/Adm/List.aspx";
            // Only the first instance to reach this check loads the resource and the dependency
            // list. Every instance after that finds the flag set and keeps the values already
            // stored in the static fields.
            if ((global::ASP.app_oa_archive_adm_list_aspx.@__initialized == false)) {
                global::ASP.app_oa_archive_adm_list_aspx.@__stringResource = this.ReadStringResource();
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Archive/Adm/List.aspx";
                global::ASP.app_oa_archive_adm_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_oa_archive_adm_list_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 的 auto-generated 属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Typed view of the current request's profile. It is read from the context on
                // every access and not cached, so it always matches the request being served.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的 auto-generated 属性。
        ///</summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                // Returns the HttpApplication instance handling this request, taken from the
                // context each time the property is read.
                return this.Context.ApplicationInstance;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            @__ctrl.Href = "../../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Head element that collects the title, the stylesheet link and a further block of
            // head markup, in that order.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Takes the rest of the head markup from the shared string resource by offset and
            // length. This works only because FrameworkInitialize calls SetStringResourcePointer
            // before the tree is built; reversing that order leaves nothing to read.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(120186, 1778, false));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "TreeView1";
            @__ctrl.Name = "Kind";
            @__ctrl.PropertyName = "SelectedValue";
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbxKeyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Subject";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbxKeyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.DefaultValue = "";
            @__ctrl.Name = "File0Name";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Original_Id";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            @__ctrl.DbType = System.Data.DbType.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.DbType = System.Data.DbType.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Deletes one archive row by key. The original_{0} format string below turns the
            // grid's key field Id into @original_Id, so a delete run with the grid's DataKeys
            // fills this parameter.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Archive] WHERE [Id] = @original_Id";
            // Key and old values handed to this data source are renamed with this pattern before
            // the commands run. For example, key field Id becomes original_Id, which is the name
            // the delete parameters and the copy list use.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Lists files in the selected folder whose subject or file name contains the keyword,
            // newest first. AND binds tighter than OR, so both branches keep the Kind test and no
            // row from another folder slips in. Example: Kind 'K' and keyword 'plan' return rows
            // of folder K whose Subject or File0Name contains 'plan'. Percent and underscore signs
            // typed into the keyword act as LIKE wildcards, so 'a_b' also matches 'axb'. File0Size
            // is recomputed in SQL from BodySize plus File0Size through dbo.MaxUnit, and is NULL
            // when either part is NULL.
            @__ctrl.SelectCommand = "SELECT [Id], [Team], [Addresser],[AddresserText],[Subject], [SendTime], [ViewAmount]," +
                " dbo.MaxUnit(BodySize+File0Size) AS File0Size, [File0Name],[File0Pass],[File0Re" +
                "ject],[RuleReadText],[RuleWriteText],[RuleModifyText],[Remark],[Censor] FROM [We" +
                "bOA_Archive] WHERE Kind = @Kind AND Subject LIKE \'%\' + @Subject + \'%\' OR Kind = @" +
                "Kind AND File0Name LIKE \'%\' + @File0Name + \'%\' ORDER BY SendTime DESC";
            // Changes only the folder and lock flag of one row. ISNULL keeps the stored value for
            // any parameter passed as null. Example: Kind 'X' with Censor null moves row
            // @Original_Id to folder X and leaves its lock state unchanged.
            @__ctrl.UpdateCommand = "Update WebOA_Archive Set Kind = ISNULL(@Kind,Kind), Censor =  ISNULL(@Censor,Cens" +
                "or) Where Id = @Original_Id";
            // Copies every row whose Id is in the @original_Id list into folder @Kind, with Censor
            // reset to 0 and the original addresser also written as RuleManage. The list has its
            // spaces and single quotes removed and is wrapped in commas. Example: '3, 17' becomes
            // ',3,17,', which matches LIKE '%,3,%' for Id 3 and '%,17,%' for Id 17 but not '%,1,%'
            // for Id 1, because the commas stop a partial number from matching.
            @__ctrl.InsertCommand = "INSERT INTO WebOA_Archive (Addresser,AddresserText,RuleManage,RuleManage" +
                "Text,Subject,Kind,File0,File0Name,File0Type,File0Size,Censor) SELECT Addresser,A" +
                "ddresserText,Addresser,AddresserText,Subject,@Kind,File0,File0Name,F" +
                "ile0Type,File0Size,0 FROM WebOA_Archive WHERE N\',\' + REPLACE(REPLACE(@original_Id, N\' \', N\'\'), N\'\'\'\', N\'\') + N\',\' " +
                "LIKE N\'%,\' + CAST(Id AS NVARCHAR(50)) + N\',%\'";
            // The data source stores nothing in view state; its commands and parameter objects are
            // rebuilt by this method on every request.
            @__ctrl.EnableViewState = false;
            // Attaches the parameter sets in the same order as the commands above; each collection
            // is filled in place on the data source's own collection.
            this.@__BuildControl__control5(@__ctrl.SelectParameters);
            this.@__BuildControl__control9(@__ctrl.DeleteParameters);
            this.@__BuildControl__control11(@__ctrl.UpdateParameters);
            this.@__BuildControl__control15(@__ctrl.InsertParameters);
            // Connection string read from the connectionStrings entry ConnWebOA each time the page
            // is built. SqlDataSource0 reads the same entry, so both data sources work on one
            // database.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing before adding keeps exactly one subscription. SqlDataSource1_Selected then
            // runs after each select and receives the affected row count and any exception in its
            // event arguments.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlUserName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.UserName = @__ctrl;
            @__ctrl.ID = "UserName";
            // The value comes only from this binding handler, so the field holds the user name
            // only after DataBind has reached it. Before that, @RuleManage is empty.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingUserName);
            // UserName_Init from the base class runs when this field initializes, before the
            // page's Load phase.
            @__ctrl.Init -= new System.EventHandler(this.UserName_Init);
            @__ctrl.Init += new System.EventHandler(this.UserName_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the UserName field: copies User.Identity.Name into the hidden value.
        /// An anonymous request gives an empty name and so an empty value.
        /// </summary>
        public void @__DataBindingUserName(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            global::WebOA.App.OA.Archive.Adm.List Container = ((global::WebOA.App.OA.Archive.Adm.List)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.User.Identity.Name, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Code";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control20() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "UserName";
            @__ctrl.Name = "RuleManage";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ControlParameter @__ctrl2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Folder name taken from the edit form's extracted Name value.
            @__ctrl.Name = "Name";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Comment column value. The edit form does not extract a Comment value, so it is
            // passed as null unless something else supplies it.
            @__ctrl.Name = "Comment";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // The three rule pairs, read, write and modify, each pass a value together with its
            // display text. The values come from the hidden fields and the texts from the boxes in
            // the edit form. These have no Type, so the values go through as extracted.
            @__ctrl.Name = "RuleRead";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleReadText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWrite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWriteText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control29() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleModify";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control30() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleModifyText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control31() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // RuleManageText and RuleManage join the collection, but UpdateCommand sets only the
            // columns it names, so the folder owner stays as stored.
            @__ctrl.Name = "RuleManageText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control32() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Key for the update's WHERE clause, built from the form's Code key through the
            // original_{0} format string.
            @__ctrl.Name = "original_Code";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.Parameter @__ctrl9 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.Parameter @__ctrl10 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.Parameter @__ctrl11 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.Parameter @__ctrl12 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl12);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control35() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "ParentId";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control36() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Code of the new folder. The insert template does not extract Code, so it is null
            // unless it is set before the command runs. FormView1_ItemInserting, wired on
            // FormView1, is called before SqlDataSource0 inserts.
            @__ctrl.Name = "Code";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control37() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Sort order for a new folder, passed as text; it is extracted from the insert form's
            // order box.
            @__ctrl.Name = "OrderNo";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control38() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Name";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control39() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control40() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleRead";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control41() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleReadText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control42() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWrite";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleWriteText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control44() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleModify";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control45() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleModifyText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control46() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Owner columns for a new folder. Like ParentId and Code, they are not extracted by
            // the insert template and must be supplied before the insert runs.
            @__ctrl.Name = "RuleManage";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control47() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RuleManageText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.Parameter @__ctrl9 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.Parameter @__ctrl10 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.Parameter @__ctrl11 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.Parameter @__ctrl12 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.Parameter @__ctrl13 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl13);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control49() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "TreeView1";
            @__ctrl.Name = "Code";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl1 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource0() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource0 = @__ctrl;
            @__ctrl.ID = "SqlDataSource0";
            // Deletes the folder and every folder whose Code begins with the same text, but only
            // when RuleManage equals the UserName value. Example: original_Code '01' removes '01',
            // '0101' and '0102' owned by that user; a folder under it owned by someone else is
            // left in place.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_ArchiveKind] WHERE [Code] LIKE @original_Code + \'%\' AND [RuleMa" +
                "nage] = @RuleManage";
            // Adds one folder row from the thirteen insert parameters; the column list and the
            // VALUES list pair up position by position.
            @__ctrl.InsertCommand = "INSERT INTO [WebOA_ArchiveKind] ([ParentId], [Code], [OrderNo], [Name], [Comment]" +
                ",[RuleRead],[RuleReadText],[RuleWrite],[RuleWriteText],[RuleModify],[RuleModifyT" +
                "ext],[RuleManage],[RuleManageText]) VALUES (@ParentId, @Code, @OrderNo,@Name, @Comment," +
                "@RuleRead,@RuleReadText,@RuleWrite,@RuleWriteText,@RuleModify,@RuleModifyText,@" +
                "RuleManage,@RuleManageText)";
            // Same renaming rule as for the grid's data source: the form's key field Code arrives
            // as original_Code.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Returns the one folder whose Code equals the tree selection. Codes are expected to
            // be unique, because the form shows only the first row returned.
            @__ctrl.SelectCommand = "SELECT [Id], [ParentId], [OrderNo], [Code], [Name],[Comment],[RuleRead],[RuleReadT" +
                "ext],[RuleWrite],[RuleWriteText],[RuleModify],[RuleModifyText],[RuleManage],[Rul" +
                "eManageText] FROM [WebOA_ArchiveKind] WHERE Code = @Code Order By Code";
            // Updates the folder's order, name, comment and three rule pairs by its key. Code,
            // ParentId and the owner columns are not in the SET list, so an edit cannot move the
            // folder or change its owner.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_ArchiveKind] SET [OrderNo] = @OrderNo,[Name] = @Name,[Comment] = @Co" +
                "mment,[RuleRead] = @RuleRead,[RuleReadText] = @RuleReadText,[RuleWrite] = @RuleW" +
                "rite,[RuleWriteText] = @RuleWriteText,[RuleModify] = @RuleModify,[RuleModifyText" +
                "] = @RuleModifyText WHERE [Code] = @original_Code";
            this.@__BuildControl__control18(@__ctrl.DeleteParameters);
            this.@__BuildControl__control21(@__ctrl.UpdateParameters);
            this.@__BuildControl__control34(@__ctrl.InsertParameters);
            this.@__BuildControl__control48(@__ctrl.SelectParameters);
            // Same ConnWebOA connection string as the grid's data source.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTotal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTotal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotal";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbxKeyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbxKeyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxKeyword";
            @__ctrl.ToolTip = "查询条件：文件名";
            @__ctrl.CssClass = "border";
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            return @__ctrl;
        }
        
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(global::System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            // Light grey background for the selected tree node, on top of the bold font and font
            // name set before this call.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(224)), ((int)(224)), ((int)(224)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(global::System.Web.UI.WebControls.TreeNodeStyle @__ctrl) {
            // Ordinary tree nodes: 12-pixel black text with 10 pixels of horizontal padding.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12D, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.HorizontalPadding = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TreeView @__BuildControlTreeView1() {
            global::System.Web.UI.WebControls.TreeView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TreeView();
            this.TreeView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TreeView1";
            @__ctrl.Font.Names = new string[1];
            @__ctrl.Font.Names[0] = "Arial";
            @__ctrl.ShowLines = true;
            @__ctrl.SelectedNodeStyle.Font.Bold = true;
            @__ctrl.SelectedNodeStyle.Font.Names = new string[1];
            @__ctrl.SelectedNodeStyle.Font.Names[0] = "微软雅黑";
            this.@__BuildControl__control50(@__ctrl.SelectedNodeStyle);
            @__ctrl.NodeStyle.Font.Names = new string[1];
            @__ctrl.NodeStyle.Font.Names[0] = "微软雅黑";
            this.@__BuildControl__control51(@__ctrl.NodeStyle);
            // TreeView1_SelectedNodeChanged from the base class runs on postback after a different
            // node is chosen.
            @__ctrl.SelectedNodeChanged -= new System.EventHandler(this.TreeView1_SelectedNodeChanged);
            @__ctrl.SelectedNodeChanged += new System.EventHandler(this.TreeView1_SelectedNodeChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdfKind() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdfKind = @__ctrl;
            @__ctrl.ID = "hdfKind";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control55() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Page-size choices. The binding handler selects an item by matching GridView1's
            // PageSize, so only 10, 20, 50 and 100 can be shown. The grid's starting size of 20 is
            // one of them.
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control56() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control57() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control58() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control54(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control53() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control54(@__ctrl.Items);
            // Binding handler that shows the grid's current page size as the selected item.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control53);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for ddlPageSize. The binding container is the grid's pager row; its
        /// parent is the grid's inner table, and that table's parent is the GridView, which is why
        /// Parent is followed twice. Example: PageSize 20 selects the item '20'. A size with no
        /// matching item cannot be selected, and the setter throws.
        /// </summary>
        public void @__DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control59() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control59);
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Selects the current page by GridView1.PageIndex, which starts at zero. On the third page
        /// the value is '2', so the list's item values must be zero-based indexes, whatever text
        /// they display.
        /// </summary>
        public void @__DataBinding__control59(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control60() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFirst";
            // Paging skips validation, so an empty folder name in the form's required field does
            // not block moving between pages.
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "First";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "首页";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control61() {
            // Previous-page link using the built-in Page command with argument Prev; on the first
            // page it leaves the index at zero.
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control62() {
            // Next-page link using the built-in Page command with argument Next.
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control63() {
            // Last-page link using the built-in Page command with argument Last.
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control64() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtDelete";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Client confirmation asking whether to delete the selected files in bulk. The
            // selection comes from the cbxCheck boxes in each row.
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的文件吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("删除"));
            @__ctrl.Click -= new System.EventHandler(this.lbtDelete_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtDelete_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control67() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "复制到…";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control66(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control65() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCopy";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            this.@__BuildControl__control66(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control65);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlCopy_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlCopy_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for ddlCopy. The data source is set inside the list's own DataBinding
        /// event, which the list raises before it reads DataSource and creates items, so the
        /// folders returned by WebOA.Lib.MyCode are in place for that same bind.
        /// </summary>
        public void @__DataBinding__control65(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.DataSource = global::WebOA.Lib.MyCode("WebOA_ArchiveKind", "", global::Web.Lib.MyRule("RuleManage", this.User.Identity.Name, 0));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control70() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            // Placeholder item for the move list, value 0, shown until a folder is picked.
            @__ctrl.Text = "移动到…";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control68() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlMove";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            this.@__BuildControl__control69(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control68);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlMove_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlMove_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for ddlMove. It uses the same folder source expression as the copy list,
        /// so both lists offer the same folders.
        /// </summary>
        public void @__DataBinding__control68(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList target = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.DataSource = global::WebOA.Lib.MyCode("WebOA_ArchiveKind", "", global::Web.Lib.MyRule("RuleManage", this.User.Identity.Name, 0));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control73() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Label item with an empty value. A selection change back to it posts an empty value,
            // which is different from both '1' and '0'.
            @__ctrl.Value = "";
            @__ctrl.Text = "锁定";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control74() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Value '1' sets the lock on the selected files.
            @__ctrl.Value = "1";
            @__ctrl.Text = "加锁";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control75() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Value '0' removes the lock from the selected files.
            @__ctrl.Value = "0";
            @__ctrl.Text = "解锁";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control72(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control71() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlLock";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control72(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlLock_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlLock_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl5 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd >\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        &nbsp;"));
            global::System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl9 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl10 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control76(global::System.Web.UI.WebControls.PagerSettings @__ctrl) {
            @__ctrl.PageButtonCount = 50;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control80() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control80);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the download link. DataBinder.Eval formats the row's id into the
        /// file handler path; the property lookup ignores case, so 'id' finds the Id column.
        /// Example: Id 42 gives ~/App/OA/Archive/File.ashx?id=42&amp;down=1, and the ~ is resolved
        /// when the link renders.
        /// </summary>
        public void @__DataBinding__control80(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.NavigateUrl = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "id", "~/App/OA/Archive/File.ashx?id={0}&down=1"), System.Globalization.CultureInfo.CurrentCulture);
            // The file name is HTML-encoded, so a name containing < or & shows as text instead of
            // becoming markup.
            target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "File0Name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control78() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control79, null);
            @__ctrl.HeaderText = "文 件 名 称";
            @__ctrl.SortExpression = "File0Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control83() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control83);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the size label in edit mode: shows the File0Size value computed by
        /// the select, unformatted.
        /// </summary>
        public void @__DataBinding__control83(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "File0Size"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control85() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control85);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the size label in normal display: same value as the edit-mode label.
        /// </summary>
        public void @__DataBinding__control85(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "File0Size"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control84(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control86(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control81() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control82, null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control84, null);
            @__ctrl.HeaderText = "大小";
            @__ctrl.SortExpression = "File0Size";
            this.@__BuildControl__control86(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control89() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtOP";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control89);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the action link. It builds a script that opens the file in a tab of
        /// the parent window and then returns false, so no postback happens. Example: Id 7, name
        /// a"b.xls and Censor true give parent.addTab("ArchivePost7","a\"b.xls",
        /// "OA/Archive/Post.aspx?id=7&amp;op=0", ...). JavaScriptStringEncode escapes the quote
        /// inside the name.
        /// </summary>
        public void @__DataBinding__control89(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.OnClientClick = System.Convert.ToString(((("parent.addTab(\"ArchivePost" + global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id") + "\",\"" + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "File0Name"), System.Globalization.CultureInfo.CurrentCulture)) + "\", \"OA/Archive/Post.aspx?id=" + global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Id")) + (System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor")) ? "&op=0" : "") + "\", parent.window.path + \"/Plugins/eSheet/images/eSheet.png\");return false;")), System.Globalization.CultureInfo.CurrentCulture);
            // Shows the link only for rows with a non-empty Team. A NULL Team is read as DBNull,
            // whose text is empty, so those rows hide the link.
            target.Visible = !String.IsNullOrEmpty(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Team").ToString());
            // Locked rows (Censor true) show the text for reading and others the text for
            // modifying. Convert.ToBoolean cannot convert DBNull, so Censor must not be NULL in
            // any listed row.
            target.Text = System.Convert.ToString((System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor")) ? "阅读" : "修改"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control90(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control87() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control88, null);
            @__ctrl.HeaderText = "操作";
            this.@__BuildControl__control90(@__ctrl.HeaderStyle);
            this.@__BuildControl__control91(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control94() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control94);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the edit-mode modifier label: shows AddresserText, the display name
        /// stored with the row.
        /// </summary>
        public void @__DataBinding__control94(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control93(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control96() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control96);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the display-mode modifier label: same AddresserText value.
        /// </summary>
        public void @__DataBinding__control96(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control95(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control97(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control92() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control93, null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control95, null);
            @__ctrl.HeaderText = "修改者";
            @__ctrl.SortExpression = "AddresserText";
            this.@__BuildControl__control97(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control100() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control100);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the edit-mode date label. {0:d} gives the short date pattern of the
        /// current culture, so the same SendTime shows differently under different cultures.
        /// </summary>
        public void @__DataBinding__control100(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "SendTime", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control99(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control102() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control102);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the display-mode date label. The text shows the short date and the
        /// tooltip shows the full date and time. Both assignments run only when a data item is
        /// being bound.
        /// </summary>
        public void @__DataBinding__control102(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "SendTime", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
            if ((this.Page.GetDataItem() != null)) {
                target.ToolTip = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "SendTime"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control101(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control101(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(@__container.FindControl("Label6")));
            System.Collections.Specialized.OrderedDictionary values;
            values = new System.Collections.Specialized.OrderedDictionary();
            if ((target != null)) {
                values["SendTime"] = target.Text;
            }
            if ((target != null)) {
                values["SendTime"] = target.ToolTip;
            }
            return values;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control103(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control98() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control99, null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control101, this.@__ExtractValues__control101);
            @__ctrl.HeaderText = "修改日期";
            @__ctrl.SortExpression = "SendTime";
            this.@__BuildControl__control103(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control106() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCensor";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control106);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the lock indicator. It shows √ for Censor true and × for false. The
        /// tooltip joins the download count and the download names; for example, ViewAmount 5 and
        /// RuleReadText 'A,B' give '下载量：5 下载者：A,B'. A NULL in either column shows as empty text.
        /// </summary>
        public void @__DataBinding__control106(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.GridViewRow Container = ((System.Web.UI.WebControls.GridViewRow)(target.BindingContainer));
            target.Text = System.Convert.ToString((System.Convert.ToBoolean(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Censor")) ? "√" : "×"), System.Globalization.CultureInfo.CurrentCulture);
            target.ToolTip = System.Convert.ToString(((("下载量：" + global::System.Web.UI.DataBinder.Eval(Container.DataItem, "ViewAmount").ToString()) 
                            + (" 下载者：" + global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleReadText").ToString()))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control105(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control107(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control104() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control105, null);
            @__ctrl.HeaderText = "锁定";
            @__ctrl.SortExpression = "Censor";
            this.@__BuildControl__control107(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control110() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheckAll";
            @__ctrl.Attributes.Add("onclick", "CheckAll(this)");
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control109(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control112() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control111(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control113(global::System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control114(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control115(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control108() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control109);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control111, null);
            @__ctrl.HeaderText = "选择";
            this.@__BuildControl__control113(@__ctrl.ControlStyle);
            this.@__BuildControl__control114(@__ctrl.HeaderStyle);
            this.@__BuildControl__control115(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control77(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__field;
            @__field = this.@__BuildControl__control78();
            @__ctrl.Add(@__field);
            @__field = this.@__BuildControl__control81();
            @__ctrl.Add(@__field);
            @__field = this.@__BuildControl__control87();
            @__ctrl.Add(@__field);
            @__field = this.@__BuildControl__control92();
            @__ctrl.Add(@__field);
            @__field = this.@__BuildControl__control98();
            @__ctrl.Add(@__field);
            @__field = this.@__BuildControl__control104();
            @__ctrl.Add(@__field);
            @__field = this.@__BuildControl__control108();
            @__ctrl.Add(@__field);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control116(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control117(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control118(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control119(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control120(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "grid_head";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control121(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control122(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Custom pager built by the template method above. It replaces the default numbered
            // pager.
            @__ctrl.PagerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control52);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.AutoGenerateColumns = false;
            // Two key fields per row. The grid keeps each row's Id and File0Name in DataKeys,
            // where handlers can read them by row index without the values being shown.
            string[] dataKeyNames = new string[2];
            dataKeyNames[0] = "Id";
            dataKeyNames[1] = "File0Name";
            @__ctrl.DataKeyNames = dataKeyNames;
            // Links the grid to the file data source by ID; the grid asks it for data whenever it
            // needs to bind.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // Starting page size of 20, one of the values offered by ddlPageSize.
            @__ctrl.PageSize = 20;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Header clicks sort by each column's SortExpression. Without a sort, rows keep the
            // select's order, newest SendTime first.
            @__ctrl.AllowSorting = true;
            this.@__BuildControl__control76(@__ctrl.PagerSettings);
            this.@__BuildControl__control77(@__ctrl.Columns);
            this.@__BuildControl__control116(@__ctrl.AlternatingRowStyle);
            this.@__BuildControl__control117(@__ctrl.EditRowStyle);
            this.@__BuildControl__control118(@__ctrl.EmptyDataRowStyle);
            this.@__BuildControl__control119(@__ctrl.FooterStyle);
            this.@__BuildControl__control120(@__ctrl.HeaderStyle);
            this.@__BuildControl__control121(@__ctrl.RowStyle);
            this.@__BuildControl__control122(@__ctrl.SelectedRowStyle);
            // GridView1_DataBound from the base class runs after every bind of the grid, once rows
            // and the pager exist.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control124() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbt_Delete0";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Delete";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要删除当前文件夹吗？\');";
            @__ctrl.Text = "删除当前文件夹";
            @__ctrl.Font.Underline = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control124);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the folder delete link: shows it only when the folder's RuleManage
        /// equals the current user name. The comparison is ordinal and case-sensitive, so 'ABC' and
        /// 'abc' differ. The SQL delete applies its own RuleManage check as well.
        /// </summary>
        public void @__DataBinding__control124(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            target.Visible = (global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleManage").ToString() == this.User.Identity.Name);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control125() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "New";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Text = "新建子文件夹";
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control126() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control126);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the edit-form name box. The guard skips the assignment when no data
        /// item is on the binding stack, so the box is left alone instead of reading from nothing.
        /// </summary>
        public void @__DataBinding__control126(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control127() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rfvName";
            @__ctrl.ControlToValidate = "tbxName";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须填写文件夹名称";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control128() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRead";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control128);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control128(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control129() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtRead";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择下载人员\',\'../../../com/SelectUser.aspx\'" +
                ",[this.id.replace(\'ibtRead\',\'hdfRead\'),this.id.replace(\'ibtRead\',\'tbxRead\')],1);re" +
                "turn false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control130() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRead";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control130);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the download-rule hidden field: fills it from RuleRead when a data
        /// item is present.
        /// </summary>
        public void @__DataBinding__control130(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleRead"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control131() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxWrite";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control131);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the upload names box: fills it from RuleWriteText when a data item
        /// is present.
        /// </summary>
        public void @__DataBinding__control131(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control132() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtWrite";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择上传人员\',\'../../../com/SelectUser.aspx\'" +
                ",[this.id.replace(\'ibtWrite\',\'hdfWrite\'),this.id.replace(\'ibtWrite\',\'tbxWrite\')],1" +
                ");return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control133() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfWrite";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control133);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the upload-rule hidden field: fills it from RuleWrite, extracted
        /// again under the same name.
        /// </summary>
        public void @__DataBinding__control133(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleWrite"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control134() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxModify";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control134);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control134(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleModifyText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control135() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtModify";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择修改人员\',\'../../../com/SelectUser.aspx\'" +
                ",[this.id.replace(\'ibtModify\',\'hdfModify\'),this.id.replace(\'ibtModify\',\'tbxModify\')]" +
                ",1);return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control136() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfModify";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control136);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the modify-rule hidden field: fills it from RuleModify when a data
        /// item is present.
        /// </summary>
        public void @__DataBinding__control136(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleModify"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control137() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxOrderNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control137);
            return @__ctrl;
        }
        
        public void @__DataBinding__control137(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control138() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = " 保存 ";
            @__ctrl.CommandName = "Update";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control138);
            return @__ctrl;
        }

        /// <summary>
        /// Binding handler for the edit save button: enables it by Web.Lib.InRule applied to the
        /// folder's RuleManage text and the current user name. A disabled button cannot post the
        /// update from the browser.
        /// </summary>
        public void @__DataBinding__control138(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Button target = ((System.Web.UI.WebControls.Button)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            target.Enabled = global::Web.Lib.InRule(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleManage").ToString(), this.User.Identity.Name, 0);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control123(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_menu\">\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;"));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>名称\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl4 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>下载\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl6 = this.@__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl7 = this.@__BuildControl__control130();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>上传\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl9 = this.@__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>修改\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl11 = this.@__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl12 = this.@__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl13 = this.@__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>顺序\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl15 = this.@__BuildControl__control138();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control123(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxName")));
            System.Web.UI.WebControls.TextBox @__ctrl2 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRead")));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRead")));
            System.Web.UI.WebControls.TextBox @__ctrl4 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxWrite")));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfWrite")));
            System.Web.UI.WebControls.TextBox @__ctrl6 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxModify")));
            System.Web.UI.WebControls.HiddenField @__ctrl7 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfModify")));
            System.Web.UI.WebControls.TextBox @__ctrl8 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxOrderNo")));
            System.Collections.Specialized.OrderedDictionary data;
            data = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                data["Name"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                data["RuleReadText"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null)) {
                data["RuleRead"] = @__ctrl3.Value;
            }
            if ((@__ctrl4 != null)) {
                data["RuleWriteText"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                data["RuleWrite"] = @__ctrl5.Value;
            }
            if ((@__ctrl6 != null)) {
                data["RuleModifyText"] = @__ctrl6.Text;
            }
            if ((@__ctrl7 != null)) {
                data["RuleModify"] = @__ctrl7.Value;
            }
            if ((@__ctrl8 != null)) {
                data["OrderNo"] = @__ctrl8.Text;
            }
            return data;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control140() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "NewButton";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.Text = "取消新建子文件夹";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control141() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control141);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binding handler for the new-folder name box. In insert mode the form has no data item,
        /// so the guard leaves the box empty and does not evaluate a missing row.
        /// </summary>
        public void @__DataBinding__control141(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControl__control142() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rfvName";
            // Requires a name for a new folder, checked when the insert save button validates.
            @__ctrl.ControlToValidate = "tbxName";
            @__ctrl.ErrorMessage = "*";
            @__ctrl.ToolTip = "*必须填写文件夹名称";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control143() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxRead";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control143);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control143(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleReadText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control144() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtRead";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // Download-rights picker of the insert form, using the same id swap as in the edit
            // form.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择下载人员\',\'../../../com/SelectUser.aspx\'" +
                ",[this.id.replace(\'ibtRead\',\'hdfRead\'),this.id.replace(\'ibtRead\',\'tbxRead\')],1);re" +
                "turn false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control145() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRead";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control145);
            return @__ctrl;
        }
        
        public void @__DataBinding__control145(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleRead"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control146() {
            // Upload names box of the insert form, extracted as RuleWriteText.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxWrite";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control146);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control146(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleWriteText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control147() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtWrite";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // Upload-rights picker of the insert form.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择上传人员\',\'../../../com/SelectUser.aspx\'" +
                ",[this.id.replace(\'ibtWrite\',\'hdfWrite\'),this.id.replace(\'ibtWrite\',\'tbxWrite\')],1" +
                ");return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control148() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfWrite";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control148);
            return @__ctrl;
        }
        
        public void @__DataBinding__control148(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleWrite"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control149() {
            // Modify names box of the insert form, extracted as RuleModifyText.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxModify";
            @__ctrl.BackColor = System.Drawing.Color.WhiteSmoke;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control149);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control149(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleModifyText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control150() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ibtModify";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // Modify-rights picker of the insert form.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择修改人员\',\'../../../com/SelectUser.aspx\'" +
                ",[this.id.replace(\'ibtModify\',\'hdfModify\'),this.id.replace(\'ibtModify\',\'tbxModify\')]" +
                ",1);return false;";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control151() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfModify";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control151);
            return @__ctrl;
        }
        
        public void @__DataBinding__control151(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Value = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "RuleModify"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control152() {
            // Order box for a new folder. Unlike the edit form it has a solid one-pixel border,
            // and it runs OrderNoTextBox_Init from the base class when it initializes.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbxOrderNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control152);
            @__ctrl.Init -= new System.EventHandler(this.OrderNoTextBox_Init);
            @__ctrl.Init += new System.EventHandler(this.OrderNoTextBox_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control152(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(target.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                target.Text = System.Convert.ToString(global::System.Web.UI.DataBinder.Eval(Container.DataItem, "OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control153() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Insert";
            @__ctrl.Text = " 保存 ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control139(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_menu\">\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                   </li>\r\n                    <li>名称\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl3 = this.@__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>下载\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControl__control143();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl5 = this.@__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl6 = this.@__BuildControl__control145();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>上传\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl7 = this.@__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl8 = this.@__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>修改\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.ImageButton @__ctrl11 = this.@__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl12 = this.@__BuildControl__control151();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li>顺序\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControl__control152();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl14 = this.@__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control139(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl1 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxName")));
            System.Web.UI.WebControls.TextBox @__ctrl2 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRead")));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRead")));
            System.Web.UI.WebControls.TextBox @__ctrl4 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxWrite")));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfWrite")));
            System.Web.UI.WebControls.TextBox @__ctrl6 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxModify")));
            System.Web.UI.WebControls.HiddenField @__ctrl7 = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfModify")));
            System.Web.UI.WebControls.TextBox @__ctrl8 = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxOrderNo")));
            System.Collections.Specialized.OrderedDictionary data;
            data = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl1 != null)) {
                data["Name"] = @__ctrl1.Text;
            }
            if ((@__ctrl2 != null)) {
                data["RuleReadText"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null)) {
                data["RuleRead"] = @__ctrl3.Value;
            }
            if ((@__ctrl4 != null)) {
                data["RuleWriteText"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                data["RuleWrite"] = @__ctrl5.Value;
            }
            if ((@__ctrl6 != null)) {
                data["RuleModifyText"] = @__ctrl6.Text;
            }
            if ((@__ctrl7 != null)) {
                data["RuleModify"] = @__ctrl7.Value;
            }
            if ((@__ctrl8 != null)) {
                data["OrderNo"] = @__ctrl8.Text;
            }
            return data;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control154(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FormView @__BuildControlFormView1() {
            global::System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Edit and insert templates each have an extractor, which is what lets Update and
            // Insert commands gather values; the read-only template has none.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control123, this.@__ExtractValues__control123);
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control139, this.@__ExtractValues__control139);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control154, null);
            @__ctrl.ID = "FormView1";
            @__ctrl.DataSourceID = "SqlDataSource0";
            // Starts in edit mode, so the form shows editable fields for the selected folder;
            // Cancel returns to this mode.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Edit;
            string[] dataKeyNames = new string[1];
            // Key field Code. It feeds original_Code for update and delete through the data
            // source's format string.
            dataKeyNames[0] = "Code";
            @__ctrl.DataKeyNames = dataKeyNames;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            // Inline style pinning the form 50 pixels above the bottom of its positioned
            // container; its 25% width lines up with the 25% tree column.
            @__ctrl.Attributes.Add("Style", "position:absolute;bottom:50px;");
            // The six handlers from the base class run in the framework's order. The -ing events
            // run before SqlDataSource0 executes and can change values or cancel; the -ed events
            // run after, with the affected row count and any exception.
            @__ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemDeleted -= new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
            @__ctrl.ItemDeleted += new System.Web.UI.WebControls.FormViewDeletedEventHandler(this.FormView1_ItemDeleted);
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemDeleting -= new System.Web.UI.WebControls.FormViewDeleteEventHandler(this.FormView1_ItemDeleting);
            @__ctrl.ItemDeleting += new System.Web.UI.WebControls.FormViewDeleteEventHandler(this.FormView1_ItemDeleting);
            @__ctrl.ItemUpdating -= new System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView1_ItemUpdating);
            @__ctrl.ItemUpdating += new System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView1_ItemUpdating);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllbtCreate() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lbtCreate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtCreate";
            @__ctrl.OnClientClick = "parent.addTab(\"ArchivePost\", \"新建电子表格文档\", \"OA/Archive/Post.aspx?kind=\" + hdfKind.valu" +
                "e, parent.window.path + \"/Plugins/eSheet/images/eSheet.png\");return fa" +
                "lse;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("新建电子表格文档"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <dl class=\"dl form_menu\">\r\n                <dt class=\"pct25 aligncenter\">&nbsp;\r\n                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControllbtCreate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(121964, 448, false));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            @__ctrl.DefaultButton = "btnSearch";
            // Before every submit, the form calls the parent window's popup function with this
            // frame's window; returning true lets the submit go on.
            @__ctrl.Attributes.Add("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Adds the children in markup order: the two data sources and the user field first,
            // then the header with total and search, the tree and hdfKind, the grid, the folder
            // form and the bottom panel. Control parameters find their source controls by ID when
            // they are evaluated, so they do not depend on this order.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlUserName();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl3 = this.@__BuildControlSqlDataSource0();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_head\">\r\n            <dt class=\"pct25\">全部共享的部门文档</dt>\r\n            <dt class=\"vr1\"></dt>\r\n            <dt>\r\n                &nbsp;"));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblTotal();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <dt>\r\n            </dt>\r\n            <dd>文件名：\r\n                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltbxKeyword();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        <dl class=\"dl li\" style=\"height:89%\">\r\n            <dt class=\"pct25\" style=\"height:69%;overflow:auto\">\r\n                "));
            global::System.Web.UI.WebControls.TreeView @__ctrl7 = this.@__BuildControlTreeView1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl8 = this.@__BuildControlhdfKind();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n            <dt class=\"vr1\"></dt>\r\n            <dt class=\"pct75\">\r\n                "));
            global::System.Web.UI.WebControls.GridView @__ctrl9 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dt>\r\n        </dl>\r\n        "));
            global::System.Web.UI.WebControls.FormView @__ctrl10 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Panel @__ctrl11 = this.@__BuildControlPanel();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.app_oa_archive_adm_list_aspx @__ctrl) {
            // Event validation is off, so postbacks and posted list values are accepted without
            // being checked against the values registered at render time.
            @__ctrl.EnableEventValidation = false;
            // Runs before any control exists. Culture set there governs the CurrentCulture
            // conversions and the {0:d} dates used by the binding handlers.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_oa_archive_adm_list_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_oa_archive_adm_list_aspx.@__fileDependencies);
            // Turns on request validation. Form, query and cookie values are checked when first
            // read, and markup-like input such as '<script' typed into the keyword box raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Constant identifying this page type to the framework, which uses it when checking
            // posted view state against this page.
            return -1786545348;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
