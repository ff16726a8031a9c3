/*
 * Builds a news post page: a head with a title and stylesheet, and a form holding a SqlDataSource
 * over the WebOA_News table, two hidden fields and a FormView with edit, insert and read-only
 * templates. The data source selects one row by the query-string id, and the FormView's Insert and
 * Update buttons send the template values into the insert and update commands, with the row key
 * passed as original_Id. The kind list and the Edit link's enabled state come from Web.Lib calls
 * that take the signed-in user's name. Static fields hold the string resource and file
 * dependencies, which the first instance loads and every later instance reuses.
 * FrameworkInitialize must set the resource pointer before the tree is built, because some literal
 * markup and the head's extra output are read from that resource.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// app_oa_news_adm_post_aspx 的类。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class app_oa_news_adm_post_aspx : global::Web.App.OA.News.Adm.Post, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// HttpProfile 的自动属性。
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile. The cast fails with an exception if
            // the context holds a profile object of another type.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// HttpApplication 的自动属性。
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                // Returns the application object that is serving the current request, read from
                // this page's HttpContext on each access.
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Stays false until a constructor has loaded the two static fields below. Once it is true,
        /// later constructions skip the loading block and reuse what is stored.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// String resource shared by every instance of this page type. FrameworkInitialize passes
        /// it to SetStringResourcePointer so that resource-based literals and the head's extra text
        /// can be read from it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list for the markup file. FrameworkInitialize adds it to each
        /// instance, so a change to that file is tracked by the page.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_news_adm_post_aspx() {
            string[] dependencies;
            // Set on every instance before the static check, so each page knows its own markup
            // path even when the loading block is skipped. The same path is the single entry in
            // the dependency list.
            this.AppRelativeVirtualPath = "~/App/OA/News/Adm/Post.aspx";
            // Once the flag is set, construction skips this block, and the static resource and
            // dependency fields are reused as they are.
            if ((app_oa_news_adm_post_aspx.@__initialized == false)) {
                app_oa_news_adm_post_aspx.@__stringResource = this.ReadStringResource();
                // A one-element array: the page's own markup file is the only dependency listed.
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/News/Adm/Post.aspx";
                // Wraps the path list in the form that AddWrappedFileDependencies accepts later,
                // so the wrapping happens only when this block runs.
                app_oa_news_adm_post_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                app_oa_news_adm_post_aspx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // A bare title element. Nothing in this method sets its text, so the rendered title
            // stays empty unless other code sets it.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            // Stylesheet link. The relative href climbs four folders from ~/App/OA/News/Adm (Adm,
            // News, OA, App) and lands at ~/content/weboa.min.css.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            // The href is relative to the page's own folder. Moving the page to another depth
            // breaks this path unless the number of ../ steps changes to match.
            @__ctrl.Href = "../../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head gets the title first and the link second. __Render__control2 renders them
            // by index 0 and 1, so this order and that method must stay in step.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Replaces the head's default rendering with __Render__control2, which writes the two
            // children and then extra markup taken from the string resource.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Index 0 is the title and index 1 is the stylesheet link, in the order
            // __BuildControl__control2 added them. A child added before either of them would shift
            // these indices.
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            // Writes one slice of the shared string resource, given as a start offset and a byte
            // length. The true flag marks the slice as ASCII-only text.
            this.WriteUTF8ResourceString(@__w, 115645, 265, true);
            // Writes a question mark and the current millisecond as three digits. At 10:15:30.042
            // the output is "?042", so the text changes between requests but can only take 1000
            // different values.
            @__w.Write((("?" + global::System.DateTime.Now.ToString("fff")) + ""));
            // Writes the second resource slice right after the millisecond text. Its flag is
            // false, so the bytes are treated as UTF-8 and not as plain ASCII.
            this.WriteUTF8ResourceString(@__w, 115910, 2345, false);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            // Delete key parameter. FormView1's data key Id arrives under this name through the
            // 'original_{0}' format and is converted to Int32 for @original_Id.
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control8() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            // Kind is passed as a string into WebOA_News.Kind. It has to match a
            // WebOA_NewsKind.Code, or the select's inner join will no longer return the row.
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control9() {
            // No Type is set, so the order box's text is passed without conversion. An empty box
            // becomes null, because a parameter turns empty strings into null by default.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control10() {
            // Untyped. It receives the checkbox's Checked value, a bool, from
            // __ExtractValues__control31.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control11() {
            // A blank subject would reach the command as null through the empty-string rule. The
            // text box's required attribute asks the browser to stop that case before posting.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control12() {
            // Body is used twice in the update: it is stored as given, and BodySize is computed
            // from it in SQL as ISNULL(LEN(@Body),0).
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control13() {
            // Takes the value posted in hdfAddresser, which the edit template binds from the row's
            // Addresser column.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control14() {
            // Untyped and taken from hdfAddresserText, so it keeps the text exactly as posted.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "AddresserText";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control15() {
            // The update's key parameter. It is filled from FormView1's data key Id, not from any
            // edit field, so a posted form cannot move the update to another row through the
            // template values.
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Insert copy of Kind. The insert template's list supplies it from the selected Code
            // value.
            @__ctrl.Name = "Kind";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control18() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Untyped, so the order box's text goes in as a string, or as null when the box is
            // empty.
            @__ctrl.Name = "OrderNo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Typed Int32. __ExtractValues__control40 yields no Priority key, so this parameter is
            // null unless other code places a Priority value in the insert values before the
            // command runs.
            @__ctrl.Name = "Priority";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Receives the insert checkbox's bool. It is untyped, so the value is passed on as it
            // comes.
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Subject for the new row, taken from the insert template's tbx_Subject.
            @__ctrl.Name = "Subject";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Body for the new row. The insert command derives BodySize from it in SQL, as the
            // update does.
            @__ctrl.Name = "Body";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Typed string. The insert template has no field named Url, so its value has to be
            // supplied in the insert values by other code, or it stays null.
            @__ctrl.Name = "Url";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Typed string with no matching field in the insert template. Like Url, it gets a
            // value only if one is added to the insert values before the command runs.
            @__ctrl.Name = "Recipients";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control25() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Untyped and with no template field. It is filled in the same way as Recipients,
            // outside this template.
            @__ctrl.Name = "RecipientsText";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Addresser";
            // Addresser for the new row, taken from the insert template's hidden field
            // hdfAddresser.
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Untyped. It takes hdfAddresserText's value from the insert form as it was posted.
            @__ctrl.Name = "AddresserText";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Typed DateTime with an empty default. An empty default together with the
            // empty-string rule gives null when no value is supplied.
            @__ctrl.Name = "SendTime";
            @__ctrl.Type = System.TypeCode.DateTime;
            // DefaultValue is only used when the insert values hold no SendTime entry.
            @__ctrl.DefaultValue = "";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.Parameter @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.Parameter @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.Parameter @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.Parameter @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.Parameter @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.Parameter @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.Parameter @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.Parameter @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.Parameter @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.Parameter @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl12);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.QueryStringParameter @__BuildControl__control30() {
            global::System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            // Reads the row id from the 'id' query-string field and converts it to Int32. With no
            // id the value is null, and by default SqlDataSource cancels a select that has a null
            // parameter, so no row is read. A value such as "abc" fails the conversion.
            @__ctrl = new global::System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "Id";
            @__ctrl.QueryStringField = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // Stores the data source in the base class's field so the page's own code can use it.
            // The ID set below is the name that FormView1.DataSourceID refers to.
            base.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Reads one news row by @Id with its ten file name and size pairs, joined to its kind
            // so that Code and RuleWrite are available to the read-only template. The inner join
            // returns nothing when the row's Kind has no matching Code.
            @__ctrl.SelectCommand = "SELECT WebOA_News.Id, WebOA_News.Kind, WebOA_News.OrderNo, WebOA_News.Censor, W" +
                "ebOA_News.Subject, WebOA_News.Body, WebOA_News.BodySize, WebOA_News.Addresser, " +
                "WebOA_News.AddresserText, WebOA_News.Url, WebOA_News.SendTime, WebOA_News.ViewA" +
                "mount, WebOA_News.File0Name, WebOA_News.File0Size,WebOA_News.File1Name,WebOA_New" +
                "s.File1Size,WebOA_News.File2Name,WebOA_News.File2Size,WebOA_News.File3Name,WebOA" +
                "_News.File3Size,WebOA_News.File4Name,WebOA_News.File4Size,WebOA_News.File5Name," +
                "WebOA_News.File5Size,WebOA_News.File6Name,WebOA_News.File6Size,WebOA_News.File7" +
                "Name,WebOA_News.File7Size,WebOA_News.File8Name,WebOA_News.File8Size,WebOA_News.F" +
                "ile9Name,WebOA_News.File9Size, WebOA_NewsKind.Code, WebOA_NewsKind.RuleWrite FRO" +
                "M WebOA_News INNER JOIN WebOA_NewsKind ON WebOA_News.Kind = WebOA_NewsKind.Code " +
                "WHERE (WebOA_News.Id = @Id)";
            // Deletes by the data key only. No other column is compared, so a row changed since it
            // was read is still deleted.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_News] WHERE [Id] = @original_Id";
            // Inserts a new row with BodySize computed in SQL. LEN ignores trailing spaces, so a
            // body of "abc  " stores 3, and a null body stores 0 through ISNULL. SendTime is set
            // to the server's current time.
            @__ctrl.InsertCommand = "INSERT INTO [WebOA_News] ([Kind],[OrderNo], [Priority],[Censor], [Subject], [Bod" +
                "y], [BodySize], [Url], [Recipients],[RecipientsText], [Addresser], [AddresserTex" +
                "t], [SendTime]) VALUES (@Kind, @OrderNo, @Priority, @Censor, @Subject, @Body, IS" +
                "NULL(LEN(@Body),0), @Url, @Recipients, @RecipientsText, @Addresser, @AddresserTe" +
                "xt, getdate())";
            // Key and old-value names get this prefix, so key Id is sent as original_Id, the name
            // the delete and update commands use.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Changes only the listed columns and resets SendTime to the server time on every
            // save. Priority, Url, Recipients and RecipientsText keep their stored values.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_News] SET [Kind] = @Kind,[OrderNo] = @OrderNo, [Censor] = @Censor" +
                ",[Subject] = @Subject, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0),[Addres" +
                "ser] = @Addresser,[AddresserText] = @AddresserText, [SendTime] = getdate() WHERE" +
                " [Id] = @original_Id";
            // Each call fills a different parameter collection of this data source, so the order
            // of these four calls does not matter.
            this.@__BuildControl__control5(@__ctrl.DeleteParameters);
            this.@__BuildControl__control7(@__ctrl.UpdateParameters);
            this.@__BuildControl__control16(@__ctrl.InsertParameters);
            this.@__BuildControl__control29(@__ctrl.SelectParameters);
            // Looks up the connection string named ConnWebOA in configuration each time this
            // control is built, which happens on every request.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdfId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // Stores the hidden field in the base class's field so the page's own code can read
            // the id it carries.
            base.hdfId = @__ctrl;
            @__ctrl.ID = "hdfId";
            // Value comes only from __DataBindinghdfId. This field sits outside FormView1, so it
            // gets a value only when the page or the form is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfId);
            return @__ctrl;
        }
        
        public void __DataBindinghdfId(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.OA.News.Adm.Post Container;
            Container = ((Web.App.OA.News.Adm.Post)(@__ctrl.BindingContainer));
            // Copies the raw id query-string value without parsing it. When id is absent, the
            // HiddenField's Value reads back as an empty string. A non-numeric id is copied as it
            // is, even though the select parameter would reject it.
            @__ctrl.Value = global::System.Convert.ToString(Request.QueryString["id"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdfKind() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // Nothing in this method gives hdfKind a value. It carries only what other page code
            // sets or what the client posts back.
            base.hdfKind = @__ctrl;
            @__ctrl.ID = "hdfKind";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control32() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The page is set as the template control so the Init handler and the Eval calls run
            // against this page, even though the text box lives inside the FormView's template.
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit settings below, so those settings win over
            // any stylesheet-theme skin for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control32);
            // Removing the handler before adding it leaves exactly one tbx_Subject_Init
            // subscription on this text box.
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control32(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Fills the subject from the current row. When GetDataItem returns null there is
                // no row, and the text box keeps whatever it already holds.
                @__ctrl.Text = global::System.Convert.ToString(Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control33() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // Binds against the page so the Web.Lib call and User in its binding handler resolve
            // from the page and not from the FormView.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            // Each item shows a Name and carries a Code. The selected Code is what becomes the
            // Kind column.
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            // Unlike the insert template's list, this one attaches no Init handler. Only the
            // binding handler below fills it.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control33);
            return @__ctrl;
        }
        
        public void __DataBinding__control33(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Items come from Web.Lib.MyCode, called with the table WebOA_NewsKind, the column
            // RuleWrite, the current user's name and 1. The data source is set on every binding,
            // even when there is no current row.
            @__ctrl.DataSource = Web.Lib.MyCode("WebOA_NewsKind", "", "RuleWrite", User.Identity.Name, 1);
            if ((base.Page.GetDataItem() != null)) {
                // The row's Kind must be one of the returned codes, or the list throws when it
                // applies this selection during its own binding.
                @__ctrl.SelectedValue = global::System.Convert.ToString(Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control34() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_OrderNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            // Here 'required' is only a CSS class, not the HTML required attribute that the
            // subject and kind fields carry. The insert template's order box has only 'border'.
            @__ctrl.CssClass = "border required";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            @__ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            // Exactly one tbx_OrderNo_Init subscription, through the same remove-then-add pattern
            // as the subject box.
            @__ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control34(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Shows the stored order number as text in the current culture. A null column
                // gives an empty box.
                @__ctrl.Text = global::System.Convert.ToString(Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control35() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Censor";
            // The label text reads "审核：" and sits to the left of the box because of
            // TextAlign.Left.
            @__ctrl.Text = @"审核：";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control35);
            @__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            // The Init handler runs when the checkbox initializes, before any data binding sets
            // Checked.
            @__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control35(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Unboxes the Censor column straight to bool. The column must hold a non-null bit
                // value, because a DBNull fails this cast.
                @__ctrl.Checked = ((bool)(Eval("Censor")));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control36() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            // Validation runs first, then the FormView handles the Update command with the edit
            // template's extracted values.
            @__ctrl.CausesValidation = true;
            // Static mode renders the id exactly as "btnSave", which is the name
            // form1.DefaultFocus uses. Both templates use this id, and only one template is shown
            // at a time.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // The Update command makes FormView1 call __ExtractValues__control31, merge the data
            // key into original_Id, and run the update command.
            @__ctrl.CommandName = "Update";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.Text = "保存";
            // The tooltip names a Ctrl+Enter shortcut. Nothing on the server side handles that
            // key, so it depends on client script.
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control37() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            // Multi-line box: it renders a textarea of 20 rows, sized 99.9% wide and 75% high.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.90000152587891D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            // Static id "tbxBody", so client script can find the body box by that id in either
            // template.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);
            return @__ctrl;
        }
        
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Fills the body from the current row only when one exists. A null Body column
                // shows as empty text.
                @__ctrl.Text = global::System.Convert.ToString(Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control38() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresser";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control38);
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            // Keeps one Addresser_Init subscription on this hidden field.
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control38(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Copies Addresser from the current row into the hidden field. It is posted back
                // unchanged unless client script alters it.
                @__ctrl.Value = global::System.Convert.ToString(Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control39() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control39);
            @__ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            // Keeps one AddresserText_Init subscription on this hidden field.
            @__ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control39(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Copies AddresserText from the current row into its hidden field, in the same way
                // as the addresser value.
                @__ctrl.Value = global::System.Convert.ToString(Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct35\">\r\n " +
                "                       主题：";
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n                    </dt>\r\n                    <dt class=\"pct25\">\r\n    " +
                "                        类别：";
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n                    </dt>\r\n                    <dt>\r\n                        " +
                "序号：";
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "\r\n                            ";
            System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl9.Text = "\r\n                    </dt>\r\n                    <dd>\r\n                    " +
                "    ";
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            // The markup between the save button and the body box is read from the string resource
            // at this offset and length, not held as an inline string.
            @__ctrl11 = this.CreateResourceBasedLiteralControl(118255, 673, false);
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl13.Text = "\r\n                ";
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl15.Text = "\r\n                ";
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__ctrl17.Text = "\r\n            ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control31(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = ((global::System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = ((global::System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresser")));
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = ((global::System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresserText")));
            System.Collections.Specialized.OrderedDictionary @__dataValues;
            @__dataValues = new System.Collections.Specialized.OrderedDictionary();
            // Each key is added only when its control is found. A missing control leaves that
            // parameter without a posted value.
            if ((@__ctrl != null)) {
                @__dataValues["Subject"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null)) {
                @__dataValues["Kind"] = @__ctrl1.SelectedValue;
            }
            if ((@__ctrl2 != null)) {
                @__dataValues["OrderNo"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null)) {
                // Censor goes in as a bool. The other six values are strings.
                @__dataValues["Censor"] = @__ctrl3.Checked;
            }
            if ((@__ctrl4 != null)) {
                @__dataValues["Body"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                @__dataValues["Addresser"] = @__ctrl5.Value;
            }
            if ((@__ctrl6 != null)) {
                @__dataValues["AddresserText"] = @__ctrl6.Value;
            }
            return @__dataValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control41() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Same id and settings as the edit template's subject box. Only one of the two exists
            // at a time, so FindControl("tbx_Subject") finds whichever template is active.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Subject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            // Binds Subject only when a row exists. In insert mode there is none, so the box
            // starts blank.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            @__ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control41(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Reached only when a current data item exists. A fresh insert form has none and
                // keeps its default text.
                @__ctrl.Text = global::System.Convert.ToString(Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control42() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            // The insert list attaches ddl_Kind_Init, which the edit list does not. It gets one
            // subscription through the remove-then-add pattern.
            @__ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            @__ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control42(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Uses the same MyCode call as the edit list, so both modes offer the same kinds for
            // the current user.
            @__ctrl.DataSource = Web.Lib.MyCode("WebOA_NewsKind", "", "RuleWrite", User.Identity.Name, 1);
            if ((base.Page.GetDataItem() != null)) {
                // Reached only when a current data item exists. A blank insert form leaves the
                // first returned item selected.
                @__ctrl.SelectedValue = global::System.Convert.ToString(Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control43() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_OrderNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            // Only 'border' here; the edit template's order box also carries the 'required' class.
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            @__ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            @__ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control43(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Runs only when there is a current row, so a new insert form normally shows an
                // empty order box.
                @__ctrl.Text = global::System.Convert.ToString(Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control44() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbx_Censor";
            @__ctrl.Text = @"审核：";
            @__ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            @__ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control44(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Same cast as in the edit template. It is reached only when there is a current
                // row, and the Censor value must then be a non-null bit.
                @__ctrl.Checked = ((bool)(Eval("Censor")));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control45() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "保存";
            @__ctrl.CausesValidation = true;
            // The Insert command makes FormView1 call __ExtractValues__control40 and run the
            // insert command. The ItemInserting handler runs before that.
            @__ctrl.CommandName = "Insert";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            // Static id "btnSave" again, shared with the edit template's button. The two never
            // render together.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control46() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99.90000152587891D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Rows = 20;
            // The same static id "tbxBody" as in the edit template, so script written for one form
            // also works on the other.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control46);
            return @__ctrl;
        }
        
        public void __DataBinding__control46(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Runs only when there is a current data item, so a new post starts with an empty
                // body.
                @__ctrl.Text = global::System.Convert.ToString(Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control47() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresser";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            // One Addresser_Init subscription. With no current row, the binding below leaves the
            // value as that handler or a postback sets it.
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control47(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Assigned only when a current data item exists.
                @__ctrl.Value = global::System.Convert.ToString(Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControl__control48() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control48);
            @__ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            // Keeps one AddresserText_Init subscription on the insert form's hidden field.
            @__ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        public void __DataBinding__control48(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HiddenField)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Assigned only when there is a current data item. On a blank insert form, the
                // Init handler or postback decides this value.
                @__ctrl.Value = global::System.Convert.ToString(Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct35\">\r\n " +
                "                       主题：";
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n                    </dt>\r\n                    <dt class=\"pct25\">类别：\r\n " +
                "                       ";
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n                    </dt>\r\n                    <dt>\r\n                        " +
                "序号：";
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "\r\n                    ";
            System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl9.Text = "\r\n                    </dt>\r\n                    <dd>\r\n                " +
                "        ";
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            // Resource slice for the markup between the insert button and the body box. It is read
            // at a different offset and length from the edit template's slice.
            @__ctrl11 = this.CreateResourceBasedLiteralControl(118928, 678, false);
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl13.Text = "\r\n                ";
            System.Web.UI.WebControls.HiddenField @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl15.Text = "\r\n                ";
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__ctrl17.Text = "\r\n            ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control40(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = ((global::System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = ((global::System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField @__ctrl5;
            @__ctrl5 = ((global::System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresser")));
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = ((global::System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresserText")));
            System.Collections.Specialized.OrderedDictionary @__dataValues;
            @__dataValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__dataValues["Subject"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null)) {
                @__dataValues["Kind"] = @__ctrl1.SelectedValue;
            }
            if ((@__ctrl2 != null)) {
                @__dataValues["OrderNo"] = @__ctrl2.Text;
            }
            if ((@__ctrl3 != null)) {
                // Censor is a bool from Checked, and ticking the box gives true. The untyped
                // insert parameter passes that bool to the command.
                @__dataValues["Censor"] = @__ctrl3.Checked;
            }
            if ((@__ctrl4 != null)) {
                @__dataValues["Body"] = @__ctrl4.Text;
            }
            if ((@__ctrl5 != null)) {
                @__dataValues["Addresser"] = @__ctrl5.Value;
            }
            if ((@__ctrl6 != null)) {
                @__dataValues["AddresserText"] = @__ctrl6.Value;
            }
            // The ItemInserting handler receives these values and can still change them before the
            // command runs.
            return @__dataValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control50() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SubjectLabel";
            // Bold, large text for the subject heading in the read-only view.
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control50);
            return @__ctrl;
        }
        
        public void __DataBinding__control50(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Reached only when a current row exists. The heading is empty when the view has
                // no row.
                @__ctrl.Text = global::System.Convert.ToString(Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control51() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            // Body is written into the page as the stored text. A Literal in its default mode
            // passes markup through, so HTML in Body renders as HTML.
            @__ctrl.ID = "ltlBody";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            return @__ctrl;
        }
        
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((base.Page.GetDataItem() != null)) {
                // Reached only when there is a current row. A null Body writes nothing.
                @__ctrl.Text = global::System.Convert.ToString(Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control52() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal3";
            // View state is off, so this text is rebuilt on each binding and is not restored on
            // postback.
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control52);
            return @__ctrl;
        }
        
        public void __DataBinding__control52(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // With AddresserText "Ops Desk", the output is two no-break spaces followed by
            // "发布者：Ops Desk". A DBNull column gives an empty string from ToString, so nothing
            // renders. Unlike the fields above, there is no GetDataItem check here, so a current
            // row is required whenever this binds.
            @__ctrl.Text = global::System.Convert.ToString((string.IsNullOrEmpty(Eval("AddresserText").ToString()) ? (new string(' ', 0)) : (((new string('\u00A0', 2)) 
                        + ("发布者：" + Eval("AddresserText").ToString())))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control53() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal4";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            return @__ctrl;
        }
        
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // The date is formatted by DateTime's default ToString in the current culture, so the
            // output follows the page's culture. A null SendTime renders nothing.
            @__ctrl.Text = global::System.Convert.ToString((string.IsNullOrEmpty(Eval("SendTime").ToString()) ? (new string(' ', 0)) : (((new string('\u00A0', 2)) 
                        + ("发布日期：" + Eval("SendTime").ToString())))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control54() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal5";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control54);
            return @__ctrl;
        }
        
        public void __DataBinding__control54(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // A count of 0 still renders "浏览量：0", because "0" is not an empty string. Only a null
            // ViewAmount renders nothing.
            @__ctrl.Text = global::System.Convert.ToString((string.IsNullOrEmpty(Eval("ViewAmount").ToString()) ? (new string(' ', 0)) : (((new string('\u00A0', 2)) 
                        + ("浏览量：" + Eval("ViewAmount").ToString())))), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control55() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EditButton";
            // The Edit command switches FormView1 into edit mode, where the edit template is built
            // and bound to the same row.
            @__ctrl.CommandName = "Edit";
            @__ctrl.Text = "修改";
            @__ctrl.CssClass = "right";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            return @__ctrl;
        }
        
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            global::System.Web.UI.WebControls.FormView Container;
            Container = ((global::System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Enabled is the result of Web.Lib.InRule, called with the kind's RuleWrite value, the
            // user's name and 1. RuleWrite is available here only because the select joins
            // WebOA_NewsKind.
            @__ctrl.Enabled = Web.Lib.InRule(Eval("RuleWrite").ToString(), User.Identity.Name, 1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_head alignc" +
                "enter\">\r\n                        ";
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n                    </li>\r\n                    <li class=\"li\">\r\n        " +
                "                ";
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n                    </li>\r\n                    <li class=\"tip\" id=\"Files\"" +
                "></li>\r\n                    <li class=\"form_head aligncenter\">\r\n                " +
                "            ";
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "\r\n                            ";
            System.Web.UI.WebControls.Literal @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl9.Text = "\r\n                            ";
            System.Web.UI.WebControls.Literal @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl11.Text = "\r\n                            ";
            System.Web.UI.WebControls.LinkButton @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl13.Text = "\r\n                    </li>\r\n                </ul>\r\n            ";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control49(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("SubjectLabel")));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = ((global::System.Web.UI.WebControls.Literal)(@__container.FindControl("ltlBody")));
            System.Collections.Specialized.OrderedDictionary @__dataValues;
            @__dataValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__dataValues["Subject"] = @__ctrl.Text;
            }
            if ((@__ctrl1 != null)) {
                @__dataValues["Body"] = @__ctrl1.Text;
            }
            return @__dataValues;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Edit row style: full height and top alignment.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Insert row style with the same full-height, top-aligned layout as the edit row.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // The read-only row is top-aligned only, with no height set.
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FormView @__BuildControlFormView1() {
            global::System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FormView();
            // Stores the FormView in the base class's field so the page's own handlers can reach
            // it.
            base.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each template pairs a build method with an extract method. FormView1 calls the build
            // method when it creates that mode's content, and the extract method on Update or
            // Insert.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control31), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control31));
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control40));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control49));
            @__ctrl.ID = "FormView1";
            // Id becomes the row key. With the 'original_{0}' format it reaches the update and
            // delete commands as @original_Id.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            // Binds to the data source by ID, so SqlDataSource1 must stay in the same naming
            // container (this page) under that ID.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // The form opens in insert mode and returns to it after an insert, update or cancel.
            // The read-only and edit templates appear only after the mode is changed, for example
            // by the Edit command.
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            // No wrapping table is rendered around the template content, so the dl and ul markup
            // sits directly in the form.
            @__ctrl.RenderOuterTable = false;
            this.@__BuildControl__control56(@__ctrl.EditRowStyle);
            this.@__BuildControl__control57(@__ctrl.InsertRowStyle);
            this.@__BuildControl__control58(@__ctrl.RowStyle);
            // Removing before adding leaves one subscription per event. ItemInserting runs before
            // the insert command and can change or cancel its values, ItemInserted and ItemUpdated
            // run after the commands, and DataBound runs after each binding.
            @__ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.DataBound -= new System.EventHandler(this.FormView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.FormView1_DataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Stores the form in the base class's field so the page's own code can reach it.
            base.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Focuses the control whose client id is "btnSave". That works because both templates'
            // save buttons render that id statically.
            @__ctrl.DefaultFocus = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "return parent.onForm(window.frameElement.contentWindow, \'form1\')");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n        ";
            System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            // The data source is built before the FormView and sits in the same form, which is
            // where DataSourceID looks it up.
            @__ctrl2 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n        ";
            System.Web.UI.WebControls.HiddenField @__ctrl4;
            // The id hidden field is added directly to the form, outside FormView1, so it survives
            // every mode change.
            @__ctrl4 = this.@__BuildControlhdfId();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n        ";
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.@__BuildControlhdfKind();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "\r\n        ";
            System.Web.UI.WebControls.FormView @__ctrl8;
            // FormView1 goes in last, after the data source and both hidden fields.
            @__ctrl8 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl9.Text = "\r\n    ";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(app_oa_news_adm_post_aspx @__ctrl) {
            // Culture is set before any control is built, so culture-dependent conversions during
            // building and binding use the page's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Markup before the head, starting with the HTML5 doctype.
            @__ctrl1.Text = "\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n";
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            // The head control (title, link and resource text) is added between the opening html
            // tag and the body.
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n<body>\r\n    ";
            System.Web.UI.HtmlControls.HtmlForm @__ctrl4;
            // The form and everything inside it are added next, followed by the closing body and
            // html markup.
            @__ctrl4 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n</body>\r\n</html>\r\n";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer is set before the tree is built, because the resource-based
            // literals and the head's render method read from it.
            base.SetStringResourcePointer(app_oa_news_adm_post_aspx.@__stringResource, 0);
            // Builds the full control tree into this page instance, starting with the culture and
            // ending with the closing markup.
            this.@__BuildControlTree(this);
            // Adds the markup-file dependency loaded by the first constructor to this instance.
            this.AddWrappedFileDependencies(app_oa_news_adm_post_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed number for this page type. The framework mixes it into view-state
            // checks, so view state from another page type does not match.
            return -776331459;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes request handling straight to the base page, which runs the normal page life
            // cycle.
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
