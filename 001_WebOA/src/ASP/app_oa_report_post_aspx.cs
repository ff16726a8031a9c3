/*
 * Builds a page that creates or edits one row of the WebOA_Report table, using a head with
 * stylesheets and an editor config script, and a form holding a SqlDataSource, a FormView with
 * separate insert and edit templates, a hidden id field, a template drop-down and a help text. The
 * FormView starts in insert mode and binds to SqlDataSource1. That source selects one row by the
 * id query-string value, and its insert and update commands take parameters, by name, from the
 * dictionaries that the two extract methods build out of the template controls. The first
 * constructor call fills static fields holding the string resource and the file dependencies, and
 * FrameworkInitialize then uses them. FrameworkInitialize must set the resource pointer before
 * building the tree, because the head's render method writes slices of that resource. The init,
 * insert and update handlers named here come from the base page Post.
 */
namespace ASP {
    using System;
    using System.Collections.Specialized;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    using System.Web.SessionState;
    
    /// <summary>
    /// Derives from Post, so the members it assigns (SqlDataSource1, FormView1, _Id, ddlTemplate,
    /// ltlTip, form1) and the handlers it wires come from that base. IRequiresSessionState gives
    /// each request read-write access to session state. As an IHttpHandler, the page is invoked
    /// through ProcessRequest.
    /// </summary>
    public class app_oa_report_post_aspx : Web.App.OA.Report.Adm.Post, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by every instance of the page in the application domain. It stays false until the
        /// first constructor has filled both static fields, and it is set last, so a later instance
        /// that sees true finds both already assigned.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Handle to the page's string resource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and the head's render method later writes byte ranges out of
        /// it by offset and length.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped dependency list naming this page's own markup file. FrameworkInitialize adds it
        /// to every instance, so a change to that file makes the page stale.
        /// </summary>
        private static object @__fileDependencies;
        /// <summary>
        /// Sets the app-relative path on each instance, then fills the shared statics only while
        /// the initialized flag is still false. After that first pass, later instances reuse the
        /// same resource and dependency objects instead of reading them again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_report_post_aspx()  {
            // Assigned before anything else so the page knows its own location,
            // ~/App/OA/Report/Post.aspx. Paths that controls resolve against the page's directory
            // are then taken from ~/App/OA/Report/.
            this.AppRelativeVirtualPath = "~/App/OA/Report/Post.aspx";
            if ((ASP.app_oa_report_post_aspx.@__initialized == false)) {
                ASP.app_oa_report_post_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Report/Post.aspx";
                // The dependency array has a single entry, the page's own markup file, so only
                // edits to that file are tracked through this list.
                ASP.app_oa_report_post_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.app_oa_report_post_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile each time it is read. The cast throws
        /// InvalidCastException if the context holds a profile of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile @Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returns the HttpApplication that is serving the current request, taken straight from the
        /// context on every read.
        /// </summary>
        protected System.Web.HttpApplication @ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Builds an empty title element. The head adds it first, so the render method reaches it
        /// as Controls[0].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stylesheet link for the site CSS. The href is relative to the page URL in the browser:
        /// from /App/OA/Report/Post.aspx, the path ../../../content/weboa.min.css climbs three
        /// folders and resolves to /content/weboa.min.css.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second stylesheet link, for the date-time picker styles. It is added third to the head,
        /// so the render method reaches it as Controls[2].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head with three children in a fixed order: title, site stylesheet, picker
        /// stylesheet. It replaces the default rendering with __Render__control2, which reads those
        /// children by index. Adding, removing or reordering children here would shift what each
        /// index renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the head content by hand: the three child controls by index, then a script tag
        /// for the editor config, then a block taken from the string resource. It depends on the
        /// head having exactly three children, since Controls[2] would throw if fewer were added.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            parameterContainer.Controls[2].RenderControl(@__w);
            // The src attribute is left open on purpose, so the next write can append a query
            // string before the closing quote and the rest of the markup.
            @__w.Write("\r\n    <script type=\"text/javascript\" src=\"../../../Plugins/uEditor/ueditor.config.js");
            // Appends the current millisecond as a query string, for example "?047" at 47 ms past
            // the second. The script URL therefore changes between most requests, which makes
            // browsers fetch it again rather than reuse a cached copy. There are only 1000
            // distinct values, so two requests can still get the same URL.
            @__w.Write(("?" 
                            + global::System.DateTime.Now.ToString("fff")));
            // Writes 1975 bytes of the string resource, starting at offset 57859, as UTF-8. The
            // src attribute is still open after the timestamp, so the markup that closes it and
            // ends the head comes from this slice, and the offset and length must match that
            // resource exactly. The false argument means the slice is not limited to ASCII.
            WriteUTF8ResourceString(@__w, 57859, 1975, false);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control7() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills DeleteParameters with just original_Id. Because of OldValuesParameterFormatString,
        /// the FormView's data key Id arrives under that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Start of the update parameters, which SqlDataSource matches to the @-names in
        /// UpdateCommand by name. Subject is typed String, so the extracted text is passed as a
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control9() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        /// <summary>
        /// Comment has no Type, so the value from the hidden field hdfComment goes to the database
        /// as the string it was extracted as. The form's onsubmit script fills that field just
        /// before posting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control11() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Censor has no Type, so it carries the Boolean read from the checkbox's Checked property,
        /// for example true when the box is ticked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Recipients holds the value of the hidden field hdfRecipients, while RecipientsText holds
        /// the visible text box. The select-user popup fills both fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Recipients";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecipientsText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control15() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control16() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            return @__ctrl;
        }
        
        /// <summary>
        /// RevertTime has no Type, so the text posted from tbxRevertTime is passed as a string, and
        /// the database converts it to the column's type. Text it cannot read as that type makes
        /// the statement fail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RevertTime";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdateParameters with ten entries: nine edited fields taken from the edit
        /// template's extracted values, plus the key. A field whose control is missing from the
        /// template gets no extracted value and keeps the parameter's own default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.Parameter @__ctrl9 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.Parameter @__ctrl10 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl10);
        }
        
        /// <summary>
        /// Start of the insert parameters. They carry the same names as the update set except the
        /// key, because INSERT creates a new row and never refers to an existing Id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        /// <summary>
        /// Here Recipients is typed String, while the update copy has no Type. Both receive the
        /// string Value of hdfRecipients, so the stored value is the same either way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Recipients";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RecipientsText";
            return @__ctrl;
        }
        
        /// <summary>
        /// Addresser is likewise typed String only in the insert set. Its value comes from
        /// hdfAddresser, which also has an Init handler, Addresser_Init, attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "RevertTime";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.Parameter @__ctrl9 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// Select parameter Id is read from the "id" query-string field and converted to Int32. For
        /// example, ?id=42 selects the row with Id 42. A value that is not an integer cannot be
        /// converted, and the select then fails with an exception.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter @__BuildControl__control30() {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "Id";
            @__ctrl.QueryStringField = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills SelectParameters with the query-string Id only, so the loaded record depends
        /// entirely on the page URL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the data source, stores it in SqlDataSource1 and gives it the commands for all
        /// four operations. The FormView finds it through DataSourceID "SqlDataSource1", so this ID
        /// and that reference must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Selects the columns that the edit template reads with Eval. BodySize is stored by
            // insert and update but is not selected, because no control on this page shows it.
            @__ctrl.SelectCommand = "SELECT Id, Subject, Body, Comment, Censor, Recipients,RecipientsText,Addresser," +
                "AddresserText, SendTime, RevertTime FROM WebOA_Report WHERE (Id = @Id)";
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Report] WHERE [Id] = @original_Id";
            // Insert writes BodySize from LEN(@Body) and SendTime from the server clock. For a
            // body of "abc", the new row gets BodySize 3 and the current database time. In SQL
            // Server, LEN does not count trailing spaces.
            @__ctrl.InsertCommand = "INSERT INTO [WebOA_Report] ([Subject], [Body], [BodySize], [Comment], [Censor], [R" +
                "ecipients],[RecipientsText], [Addresser], [AddresserText], [SendTime],[RevertTim" +
                "e]) VALUES (@Subject, @Body, LEN(@Body), @Comment, @Censor, @Recipients, @Recipi" +
                "entsText, @Addresser, @AddresserText, getdate(),@RevertTime)";
            // Renames the old key values for update and delete. The data key Id is passed as
            // original_Id, so a record loaded with Id 42 is updated by WHERE [Id] = 42.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Besides saving the edited fields, each update resets SendTime to getdate() and
            // recomputes BodySize from the new body. After any save, both columns describe the
            // latest version.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_Report] SET [Subject] = @Subject, [Body] = @Body, [BodySize] = LEN(@" +
                "Body), [Comment] = @Comment, [Censor] = @Censor, [Recipients] = @Recipients,[Rec" +
                "ipientsText] = @RecipientsText, [Addresser] = @Addresser,[AddresserText] = @Addr" +
                "esserText, [SendTime] = getdate(), [RevertTime] = @RevertTime WHERE [Id] = @origi" +
                "nal_Id";
            // Fills all four parameter lists before the source is used. Each list's names must
            // match the @-names in its own command text.
            this.@__BuildControl__control6(@__ctrl.DeleteParameters);
            this.@__BuildControl__control8(@__ctrl.UpdateParameters);
            this.@__BuildControl__control19(@__ctrl.InsertParameters);
            this.@__BuildControl__control29(@__ctrl.SelectParameters);
            // Reads the "ConnWebOA" entry from the configured connection strings, as a string
            // formatted with the current culture.
            @__ctrl.ConnectionString = global::System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject box for the edit template, 75 percent wide. The HTML required attribute makes
        /// the browser refuse to submit the form while the box is empty. tbxSubject_Init runs when
        /// the control initializes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control32() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxSubject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            // The handler is removed before it is added so that it is attached only once to this
            // control. On a new control the removal has no effect.
            @__ctrl.Init -= new System.EventHandler(this.tbxSubject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxSubject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the subject box during data binding. Page.GetDataItem returns the FormView's
        /// current record, and when it is null, as in insert mode with no record, the box keeps its
        /// empty text. Otherwise Eval("Subject") reads the column and converts it to text with the
        /// current culture.
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Visible recipients box, holding the display text (RecipientsText). Its Init handler is
        /// Readonly_Init. The matching hidden field hdfRecipients holds the stored Recipients
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control33() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRecipients";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds RecipientsText into the visible box, and only when a record is present. The hidden
        /// field beside it is bound separately, to Recipients.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RecipientsText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Image button that opens the select-user dialog in the browser. Its view state is turned
        /// off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control34() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibtRecipients";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            // The script derives the target ids from the button's own client id, so the ids need
            // not be known in advance. A button id "FormView1_ibtRecipients" gives
            // "FormView1_hdfRecipients" and "FormView1_tbxRecipients". This works only while the
            // three controls share one naming container. The trailing return false stops the
            // postback.
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择填报人\',\'../../com/SelectUser.aspx\'" +
                ",[this.id.replace(\'ibtRecipients\',\'hdfRecipients\'),this.id.replace(\'ibtRecipients\'" +
                ",\'tbxRecipients\')]);return false;";
            @__ctrl.ToolTip = "点击选择填报人";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field for the Recipients value that the popup writes. The extract method reads
        /// its Value under the key "Recipients".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control35() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRecipients";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            return @__ctrl;
        }
        
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("Recipients"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Deadline box in the edit template. The type=date and required attributes make the
        /// browser show a date picker and demand a value, and dateISO is added as a CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control36() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRevertTime";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border dateISO";
            @__ctrl.ToolTip = "填报截止日期";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "date");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the deadline box using the short-date pattern "{0:d}" of the current culture. The
        /// text that is later extracted is whatever the browser posts back.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RevertTime", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Censor checkbox in the edit template, with its label on the left. Its ID is cbx_Censor,
        /// and __ExtractValues__control31 looks it up under the same ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control37() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Censor";
            @__ctrl.Text = "审核：";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            @__ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets Checked from the Censor column by a direct cast, so the column value has to be a
        /// Boolean for the cast to succeed.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Save button for the edit template. CommandName "Update" makes the FormView run
        /// SqlDataSource1's update and then raise ItemUpdated. Its static client id "btnSave" is
        /// what the form's DefaultFocus targets. Only one template exists at a time, so the id
        /// appears once in the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control38() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line body box with a static id. Client script can reach it by the plain id
        /// "tbxBody" in either template. The width 99.9000015258789 is 99.9 percent held at single
        /// precision.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control39() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.CssClass = "clear";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        
        /// <summary>
        /// Loads the Body column into the body text box, and only when a record is present.
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Hidden comment field with a static id, because the form's onsubmit script writes into
        /// $('#hdfComment') before posting. Whatever that script puts here is saved as the Comment
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control40() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfComment";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            return @__ctrl;
        }
        
        public void @__DataBinding__control40(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Hidden field for Addresser. Addresser_Init runs when the control initializes, and data
        /// binding overwrites its value with the stored Addresser when a record exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control41() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresser";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Hidden field for AddresserText. It has its own Init handler, AddresserText_Init, and is
        /// bound to the stored AddresserText when a record is present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control42() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            @__ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            @__ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control42(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the edit template inside the container that the FormView passes in. Fixed HTML
        /// literals alternate with the controls, giving a header list with form name, filler,
        /// deadline, censor and save, followed by the body box and the three hidden fields. The
        /// controls are created by the same IDs that __ExtractValues__control31 later looks up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct35\">\r\n  " +
                        "                      表单名称："));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct55\">填报人："));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                    截止日期："));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl6 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Collects the posted edit values into an ordered dictionary whose keys are the update
        /// parameter names. FindControl searches this template's container. A control that is not
        /// found leaves its key out, so the matching parameter keeps its default value. Each key
        /// must match a parameter name exactly, for example tbxRecipients.Text goes to
        /// "RecipientsText".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control31(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox tbxSubject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxSubject")));
            System.Web.UI.WebControls.TextBox tbxRecipients = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRecipients")));
            System.Web.UI.WebControls.HiddenField hdfRecipients = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRecipients")));
            System.Web.UI.WebControls.TextBox tbxRevertTime = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRevertTime")));
            System.Web.UI.WebControls.CheckBox cbx_Censor = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox tbxBody = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField hdfComment = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfComment")));
            System.Web.UI.WebControls.HiddenField hdfAddresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresser")));
            System.Web.UI.WebControls.HiddenField hdfAddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresserText")));
            System.Collections.Specialized.OrderedDictionary values = new System.Collections.Specialized.OrderedDictionary();
            if ((tbxSubject != null)) {
                values["Subject"] = tbxSubject.Text;
            }
            if ((tbxRecipients != null)) {
                values["RecipientsText"] = tbxRecipients.Text;
            }
            if ((hdfRecipients != null)) {
                values["Recipients"] = hdfRecipients.Value;
            }
            if ((tbxRevertTime != null)) {
                values["RevertTime"] = tbxRevertTime.Text;
            }
            if ((cbx_Censor != null)) {
                // Stores the checkbox state as a Boolean object, which the untyped Censor
                // parameter passes on unchanged.
                values["Censor"] = cbx_Censor.Checked;
            }
            if ((tbxBody != null)) {
                values["Body"] = tbxBody.Text;
            }
            if ((hdfComment != null)) {
                values["Comment"] = hdfComment.Value;
            }
            if ((hdfAddresser != null)) {
                values["Addresser"] = hdfAddresser.Value;
            }
            if ((hdfAddresserText != null)) {
                values["AddresserText"] = hdfAddresserText.Value;
            }
            return values;
        }
        
        /// <summary>
        /// The insert template starts here. It mirrors the edit template with three differences:
        /// Subject is 70 percent wide, the deadline box adds tbxRevertTime_Init, and the checkbox
        /// ID is cbxCensor. Each of these controls is a separate instance, created only when the
        /// FormView is in insert mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control44() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxSubject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            @__ctrl.Init -= new System.EventHandler(this.tbxSubject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxSubject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as in the edit template. In insert mode the FormView has no data item, so
        /// GetDataItem returns null and the box starts empty unless an Init handler sets it.
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control45() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRecipients";
            @__ctrl.CssClass = "border";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RecipientsText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Same popup button as in the edit template. The id replacement still points to this
        /// template's own hidden field and text box, because both templates use the same control
        /// IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControl__control46() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ibtRecipients";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            @__ctrl.OnClientClick = "parent.popup(window.frameElement.contentWindow,\'选择填报人\',\'../../com/SelectUser.aspx\'" +
                ",[this.id.replace(\'ibtRecipients\',\'hdfRecipients\'),this.id.replace(\'ibtRecipients\'" +
                ",\'tbxRecipients\')]);return false;";
            @__ctrl.ToolTip = "点击选择填报人";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control47() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRecipients";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control47);
            return @__ctrl;
        }
        
        public void @__DataBinding__control47(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("Recipients"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert deadline box. Unlike the edit copy, it runs tbxRevertTime_Init when it
        /// initializes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control48() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRevertTime";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border dateISO";
            @__ctrl.ToolTip = "填报截止日期";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "date");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control48);
            @__ctrl.Init -= new System.EventHandler(this.tbxRevertTime_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxRevertTime_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control48(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("RevertTime", "{0:d}"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Insert checkbox, whose ID is cbxCensor without the underscore.
        /// __ExtractValues__control43 looks up this exact ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control49() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbxCensor";
            @__ctrl.Text = "审核：";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            @__ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control49(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Save button for the insert template. CommandName "Insert" makes the FormView run
        /// SqlDataSource1's insert and then raise ItemInserted. It shares the static id "btnSave",
        /// which the form's DefaultFocus targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control50() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Insert";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control51() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.9000015258789D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.CssClass = "clear";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control51);
            return @__ctrl;
        }
        
        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = global::System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control52() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfComment";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            return @__ctrl;
        }
        
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control53() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresser";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control53);
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control54() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            @__ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            @__ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control54(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Value = global::System.Convert.ToString(this.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        /// <summary>
        /// Builds the insert template with the same layout and control IDs as the edit template,
        /// apart from the checkbox ID. The FormView builds it when the view is in insert mode,
        /// which is the starting mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct35\">\r\n  " +
                        "                      表单名称："));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct55\">\r\n     " +
                        "                   填报人："));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.ImageButton @__ctrl3 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl4 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        截止日期："));
            System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl6 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n                        "));
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n                "));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl11 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Collects the insert values, keyed by insert parameter name. The checkbox is searched as
        /// "cbxCensor" to match the control this template builds. A lookup that returns null leaves
        /// that key out of the dictionary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control43(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox tbxSubject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxSubject")));
            System.Web.UI.WebControls.TextBox tbxRecipients = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRecipients")));
            System.Web.UI.WebControls.HiddenField hdfRecipients = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRecipients")));
            System.Web.UI.WebControls.TextBox tbxRevertTime = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRevertTime")));
            System.Web.UI.WebControls.CheckBox cbxCensor = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbxCensor")));
            System.Web.UI.WebControls.TextBox tbxBody = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField hdfComment = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfComment")));
            System.Web.UI.WebControls.HiddenField hdfAddresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresser")));
            System.Web.UI.WebControls.HiddenField hdfAddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresserText")));
            System.Collections.Specialized.OrderedDictionary values = new System.Collections.Specialized.OrderedDictionary();
            if ((tbxSubject != null)) {
                values["Subject"] = tbxSubject.Text;
            }
            if ((tbxRecipients != null)) {
                values["RecipientsText"] = tbxRecipients.Text;
            }
            if ((hdfRecipients != null)) {
                values["Recipients"] = hdfRecipients.Value;
            }
            if ((tbxRevertTime != null)) {
                values["RevertTime"] = tbxRevertTime.Text;
            }
            if ((cbxCensor != null)) {
                values["Censor"] = cbxCensor.Checked;
            }
            if ((tbxBody != null)) {
                values["Body"] = tbxBody.Text;
            }
            if ((hdfComment != null)) {
                values["Comment"] = hdfComment.Value;
            }
            if ((hdfAddresser != null)) {
                values["Addresser"] = hdfAddresser.Value;
            }
            if ((hdfAddresserText != null)) {
                values["AddresserText"] = hdfAddresserText.Value;
            }
            return values;
        }
        
        /// <summary>
        /// Edit row style: full height with content aligned to the top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Pager style left at its defaults. A FormView that shows a single record by key has
        /// nothing to page through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Builds the FormView, stores it in FormView1, attaches both templates and binds it to
        /// SqlDataSource1 by ID. Data flows in from the select into the Eval bindings, and out
        /// through the extract methods into the insert or update parameters. Each change completes
        /// with ItemInserted or ItemUpdated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlFormView1() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each bindable template pairs a builder with an extractor. The FormView calls the
            // extractor when an Insert or Update command runs, which is how the template's values
            // reach the data source as named values.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control31));
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control43), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control43));
            @__ctrl.ID = "FormView1";
            string[] fieldNames8;
            fieldNames8 = new string[1];
            // Declares Id as the data key, so the FormView keeps the loaded record's Id and
            // supplies it as the old key value that becomes original_Id on update.
            fieldNames8[0] = "Id";
            @__ctrl.DataKeyNames = fieldNames8;
            @__ctrl.DataSourceID = "SqlDataSource1";
            // The view starts in Insert mode, so a new request shows the empty insert template.
            // The edit template and its bindings are used only once the mode is changed to Edit.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            // With RenderOuterTable false, the FormView emits its template markup directly,
            // without a surrounding HTML table.
            @__ctrl.RenderOuterTable = false;
            this.@__BuildControl__control55(@__ctrl.EditRowStyle);
            this.@__BuildControl__control56(@__ctrl.InsertRowStyle);
            this.@__BuildControl__control57(@__ctrl.PagerStyle);
            this.@__BuildControl__control58(@__ctrl.RowStyle);
            // The insert and update handlers are removed before they are added, so each is
            // attached once per FormView instance.
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field _Id, stored in the _Id member. It receives the raw id from the query string
        /// during data binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl_Id() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this._Id = @__ctrl;
            @__ctrl.ID = "_Id";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding_Id);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies Request.QueryString["id"] as text, without the Int32 conversion that the select
        /// parameter applies. For example, ?id=42 gives "42". Like the other bindings, it runs only
        /// when data binding reaches this control.
        /// </summary>
        public void @__DataBinding_Id(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.OA.Report.Adm.Post Container;
            Container = ((Web.App.OA.Report.Adm.Post)(@__ctrl.BindingContainer));
            @__ctrl.Value = global::System.Convert.ToString(this.Request.QueryString["id"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Placeholder first item of the template list, with value "0000". Its text invites the
        /// user to pick a template for creating the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control60() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0000";
            @__ctrl.Text = "===  您可以选择模板创建表单  ===";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Template drop-down, stored in ddlTemplate. Its items display the Name field and submit
        /// the Code field, and a change calls the client function getTemplate with the list itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTemplate() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTemplate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTemplate";
            // AppendDataBoundItems keeps the placeholder item at the top when data binding adds
            // the bound items after it. Binding again would append a second copy of the bound
            // items.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "getTemplate(this);");
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control59(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingddlTemplate);
            return @__ctrl;
        }
        
        /// <summary>
        /// The data source is assigned inside the DataBinding event, so the list gets its items
        /// only when the page or this control is data-bound. The source is Web.Lib.MyCode called
        /// with "WebOA_ReportKind" and an empty string.
        /// </summary>
        public void @__DataBindingddlTemplate(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.DropDownList @__ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            Web.App.OA.Report.Adm.Post Container;
            Container = ((Web.App.OA.Report.Adm.Post)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = Web.Lib.MyCode("WebOA_ReportKind", "");
        }
        
        /// <summary>
        /// Help text explaining how form items and validation rules are written. A Literal passes
        /// its text through, so the &lt;b&gt; and &lt;br/&gt; tags render as markup, and the
        /// numbered braces appear as plain text because nothing formats this string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltlTip() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltlTip = @__ctrl;
            @__ctrl.ID = "ltlTip";
            @__ctrl.Text = "<b>表单项生成规则：</b>表格空单元格生成选填文本框，{}及{ }生成选填和必填文本区，{A,B,C}" +
                "生成下拉列表框；{}中二位数字及其他字符生成文本框的初始值。<br/><b>有效性验证规则：</b>必填且验证类型 {0" +
                "}文本，{1}数值，{2}数字，{3}日期，{4}选填日期，{5}日期时间，{6}电话，{7}图片；自动填写 {8}姓名，{9}部门。";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form, stored in form1, in a fixed order: data source, FormView, hidden id,
        /// template list, then the tip. The FormView locates its data source by ID within the same
        /// naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Focus starts on btnSave, which works because that button keeps the static client id
            // "btnSave". On submit, the script first copies getField() into hdfComment and then
            // returns parent.onForm's result, so the post goes ahead only when that call returns
            // true.
            @__ctrl.DefaultFocus = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "$(\'#hdfComment\').val(getField());return parent.onForm(window.frameElement.conten" +
                    "tWindow, \'form1\')");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView @__ctrl2 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControl_Id();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlddlTemplate();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <div class=\"tip\">\r\n            "));
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControlltlTip();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: the doctype and html opening, the head, the body with the form,
        /// then the closing tags. Each part is added in the order it appears in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.app_oa_report_post_aspx @__ctrl) {
            // InitializeCulture runs before any control is created, so culture-dependent
            // formatting during the request follows the culture it sets. That includes Eval's
            // "{0:d}" and the CurrentCulture conversions.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Sets the string resource pointer before building the control tree, because the head's
        /// render delegate writes resource slices by offset. It then adds the markup dependency
        /// once the tree exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.app_oa_report_post_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.app_oa_report_post_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed number that the page framework uses as this page type's hash code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1354287698;
        }
        
        /// <summary>
        /// Hands the request to the base page, which runs the full page life cycle, including
        /// FrameworkInitialize, data binding, event handling and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
