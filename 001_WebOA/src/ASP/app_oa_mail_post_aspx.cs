/*
 * Builds and serves the page that composes, edits and shows one record of the WebOA_Mail table. On
 * each request FrameworkInitialize builds the control tree: a head that writes stored markup with
 * a per-request millisecond stamp, then a form holding a SqlDataSource, two page-level hidden
 * fields and a FormView bound to that source. The FormView opens in insert mode and has edit,
 * insert and read-only templates. DataBinding handlers fill each template's controls, and matching
 * extraction methods gather the inputs into dictionaries keyed by the SQL parameter names. Event
 * handlers inherited from Web.App.OA.Mail.Post (Addresser_Init, the FormView1_* handlers and
 * others) are attached here and run inside that flow.
 */
#pragma warning disable 1591

namespace ASP
{
    /// <summary>
    /// Serves ~/App/OA/Mail/Post.aspx. It inherits page logic and event handlers from
    /// Web.App.OA.Mail.Post and adds the control tree and data source on top. IRequiresSessionState
    /// gives the request read and write access to session state.
    /// </summary>
    public class app_oa_mail_post_aspx : global::Web.App.OA.Mail.Post, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Becomes true once the first instance has cached the string resource and file
        /// dependencies, so later constructors skip that work.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// A block of stored markup read once and shared by every instance. FrameworkInitialize
        /// points each page at it, so the resource-based literals and the head's UTF-8 writes copy
        /// their text from here.
        /// </summary>
        private static object @__stringResource;
        /// <summary>
        /// Wrapped dependency list for the .aspx file. FrameworkInitialize adds it to every
        /// instance.
        /// </summary>
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_mail_post_aspx()
        {
            string[] dependencies;
            // Names the markup file this class serves. The first-instance block below lists the
            // same path as its only dependency.
            this.AppRelativeVirtualPath = "~/App/OA/Mail/Post.aspx";
            // Only the first constructed instance runs this block. After it, the statics hold the
            // shared resource and dependencies for every later page object of this type.
            if ((global::ASP.app_oa_mail_post_aspx.@__initialized == false))
            {
                global::ASP.app_oa_mail_post_aspx.@__stringResource = this.ReadStringResource();
                // The page depends on a single file, its own markup.
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Mail/Post.aspx";
                global::ASP.app_oa_mail_post_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.app_oa_mail_post_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of Context.Profile. The cast throws if the configured profile object is not a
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
        /// Shortcut to the HttpApplication instance that is serving the current request.
        /// </summary>
        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Creates the empty title element. It becomes child 0 of the head, and __Render__control2
        /// renders it first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the stylesheet link. The page lives in App/OA/Mail, so the relative href goes up
        /// three folders to reach content/weboa.min.css under the site root.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head with the title and link as children 0 and 1. It then replaces normal
        /// child rendering with __Render__control2, so the head's output is exactly what that
        /// method writes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Without this delegate the head would render only its two parsed children, and the
            // stored markup written after them would be missing.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the children by index, so the order in which __BuildControl__control2 adds them
        /// (title, then link) must be kept. Swapping them swaps their order in the output.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            parameterContainer.Controls[0].RenderControl(@__w);
            parameterContainer.Controls[1].RenderControl(@__w);
            // Copies a block of markup from the shared string resource that FrameworkInitialize
            // set.
            this.WriteUTF8ResourceString(@__w, 133189, 256, true);
            // Writes '?' plus the current time's milliseconds, always three digits from 000 to
            // 999. At 10:15:02.047 it writes '?047', so this spot in the output usually differs
            // from one request to the next.
            @__w.Write(("?" 
                            + System.DateTime.Now.ToString("fff")));
            this.WriteUTF8ResourceString(@__w, 133445, 2258, false);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control6()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "original_Id";
            @__parameter.Type = System.TypeCode.Int32;
            return @__parameter;
        }
        
        /// <summary>
        /// Fills DeleteParameters. The delete command needs nothing but the original key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__parameter1);
        }
        
        /// <summary>
        /// Start of the update parameters. Neither template's extraction method produces Kind or
        /// OrderNo. They reach SQL only if something adds them to the FormView's value dictionaries
        /// during updating; otherwise they carry no value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control8()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Kind";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        /// <summary>
        /// No Type is set, so OrderNo's value is passed on without any conversion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control9()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "OrderNo";
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control10()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Censor";
            @__parameter.DbType = System.Data.DbType.Boolean;
            return @__parameter;
        }
        
        /// <summary>
        /// Matched by name to the 'Subject' key that the edit template's extraction method puts out
        /// from tbxSubject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control11()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Subject";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control12()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Body";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control13()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            // Url is not produced by either template's extraction method, so it is filled only if
            // the updating handler adds it.
            @__parameter.Name = "Url";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        /// <summary>
        /// Recipients takes the hidden field hdfRecipients, not the visible text box. The
        /// extraction methods map the text box tbxRecipients to RecipientsText instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control14()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Recipients";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control15()
        {
            // RecipientsText has no Type, so the text box content passes through unconverted.
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "RecipientsText";
            return @__parameter;
        }
        
        /// <summary>
        /// Inside the templates, Addresser and AddresserText come from the hidden fields
        /// hdfAddresser and hdfAddresserText, not from the page-level Addresser field that the
        /// select uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control16()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Addresser";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control17()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "AddresserText";
            return @__parameter;
        }
        
        /// <summary>
        /// Key for the update's WHERE clause. With DataKeyNames {"Id"} and
        /// OldValuesParameterFormatString 'original_{0}', the FormView's key Id arrives under the
        /// name original_Id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control18()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "original_Id";
            @__parameter.Type = System.TypeCode.Int32;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.Parameter @__parameter3 = this.@__BuildControl__control10();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.Parameter @__parameter4 = this.@__BuildControl__control11();
            @__ctrl.Add(@__parameter4);
            System.Web.UI.WebControls.Parameter @__parameter5 = this.@__BuildControl__control12();
            @__ctrl.Add(@__parameter5);
            System.Web.UI.WebControls.Parameter @__parameter6 = this.@__BuildControl__control13();
            @__ctrl.Add(@__parameter6);
            System.Web.UI.WebControls.Parameter @__parameter7 = this.@__BuildControl__control14();
            @__ctrl.Add(@__parameter7);
            System.Web.UI.WebControls.Parameter @__parameter8 = this.@__BuildControl__control15();
            @__ctrl.Add(@__parameter8);
            System.Web.UI.WebControls.Parameter @__parameter9 = this.@__BuildControl__control16();
            @__ctrl.Add(@__parameter9);
            System.Web.UI.WebControls.Parameter @__parameter10 = this.@__BuildControl__control17();
            @__ctrl.Add(@__parameter10);
            System.Web.UI.WebControls.Parameter @__parameter11 = this.@__BuildControl__control18();
            @__ctrl.Add(@__parameter11);
        }
        
        /// <summary>
        /// The insert parameters mirror the update set. They leave out original_Id, since a new row
        /// has no key yet, and end with SendTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control20()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Kind";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control21()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "OrderNo";
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control22()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Censor";
            @__parameter.DbType = System.Data.DbType.Boolean;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control23()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Subject";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control24()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            // Gives the insert's Body column and its ISNULL(LEN(@Body),0) size; an empty body
            // inserts BodySize 0.
            @__parameter.Name = "Body";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control25()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Url";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Recipients";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "RecipientsText";
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "Addresser";
            @__parameter.Type = System.TypeCode.String;
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control29()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "AddresserText";
            return @__parameter;
        }
        
        /// <summary>
        /// SendTime is typed DateTime with an empty default. The insert command text writes
        /// getdate() into the SendTime column itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control30()
        {
            System.Web.UI.WebControls.Parameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.Parameter();
            @__parameter.Name = "SendTime";
            @__parameter.Type = System.TypeCode.DateTime;
            @__parameter.DefaultValue = "";
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.Parameter @__parameter1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.Parameter @__parameter2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__parameter2);
            System.Web.UI.WebControls.Parameter @__parameter3 = this.@__BuildControl__control22();
            @__ctrl.Add(@__parameter3);
            System.Web.UI.WebControls.Parameter @__parameter4 = this.@__BuildControl__control23();
            @__ctrl.Add(@__parameter4);
            System.Web.UI.WebControls.Parameter @__parameter5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__parameter5);
            System.Web.UI.WebControls.Parameter @__parameter6 = this.@__BuildControl__control25();
            @__ctrl.Add(@__parameter6);
            System.Web.UI.WebControls.Parameter @__parameter7 = this.@__BuildControl__control26();
            @__ctrl.Add(@__parameter7);
            System.Web.UI.WebControls.Parameter @__parameter8 = this.@__BuildControl__control27();
            @__ctrl.Add(@__parameter8);
            System.Web.UI.WebControls.Parameter @__parameter9 = this.@__BuildControl__control28();
            @__ctrl.Add(@__parameter9);
            System.Web.UI.WebControls.Parameter @__parameter10 = this.@__BuildControl__control29();
            @__ctrl.Add(@__parameter10);
            System.Web.UI.WebControls.Parameter @__parameter11 = this.@__BuildControl__control30();
            @__ctrl.Add(@__parameter11);
        }
        
        /// <summary>
        /// Select key taken from the 'id' query string and converted to Int32, so a non-numeric id
        /// fails that conversion. A missing id gives null, and under SqlDataSource's default
        /// CancelSelectOnNullParameter the select is then cancelled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter @__BuildControl__control32()
        {
            System.Web.UI.WebControls.QueryStringParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.QueryStringParameter();
            @__parameter.Name = "Id";
            @__parameter.QueryStringField = "id";
            @__parameter.Type = System.TypeCode.Int32;
            return @__parameter;
        }
        
        /// <summary>
        /// Second select filter. It reads the Value property of the page-level hidden field with ID
        /// Addresser, so an id whose row has a different Addresser returns no row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ControlParameter @__BuildControl__control33()
        {
            System.Web.UI.WebControls.ControlParameter @__parameter;
            @__parameter = new System.Web.UI.WebControls.ControlParameter();
            @__parameter.ControlID = "Addresser";
            @__parameter.Name = "Addresser";
            @__parameter.PropertyName = "Value";
            return @__parameter;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {
            System.Web.UI.WebControls.QueryStringParameter @__parameter1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__parameter1);
            System.Web.UI.WebControls.ControlParameter @__parameter2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__parameter2);
        }
        
        /// <summary>
        /// Configures the only data source behind FormView1: select, insert, update and delete
        /// commands on WebOA_Mail, their parameter collections, and the connection string named
        /// ConnWebOA.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1()
        {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Returns at most one row, matched on both Id and Addresser. Besides the editable
            // columns it brings back BodySize, ViewAmount and ten attachment name/size pairs,
            // File0 to File9.
            @__ctrl.SelectCommand = "SELECT [Id], [Kind],[OrderNo], [Censor], [Subject], [Body], [BodySize], [Url], [Recipients],[RecipientsT" +
                "ext], [Addresser],[AddresserText], [SendTime], [ViewAmount], File0Name, File0Size, File" +
                "1Name, File1Size, File2Name, File2Size, File3Name, File3Size, File4Name, File4Size, File" +
                "5Name, File5Size, File6Name, File6Size, File7Name, File7Size, File8Name, File8Size, File" +
                "9Name, File9Size FROM [WebOA_Mail] WHERE ([Id] = @Id) AND ([Addresser] = @Addresser)";
            // Deletes by the original key only, with no Addresser condition.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_Mail] WHERE [Id] = @original_Id";
            // The insert takes BodySize from the body's length and SendTime from the database
            // server clock (getdate()), not from any value sent by the browser.
            @__ctrl.InsertCommand = "INSERT INTO [WebOA_Mail] ([Kind],[OrderNo], [Censor], [Subject], [Body], [BodySize], [Url]" +
                ", [Recipients],[RecipientsText], [Addresser], [AddresserText], [SendTime]) VALUES (@Kind," +
                " @OrderNo, ~(@Censor), @Subject, @Body, ISNULL(LEN(@Body),0), @Url, @Recipients, @Rec" +
                "ipientsText, @Addresser, @AddresserText, getdate())";
            // Key values listed in DataKeyNames are passed with an 'original_' prefix. This is why
            // the update and delete commands refer to @original_Id.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // The update rewrites every editable column and sets SendTime to the server time
            // again, so saving an edit also moves the record's send time.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_Mail] SET [Kind] = @Kind,[OrderNo] = @OrderNo,[Censor] = ~(@Censor), [Sub" +
                "ject] = @Subject, [Body] = @Body, [BodySize] = ISNULL(LEN(@Body),0), [Url] = @Url, [" +
                "Recipients] = @Recipients, [RecipientsText] = @RecipientsText, [Addresser] = @Addres" +
                "ser,[AddresserText] = @AddresserText, [SendTime] = getdate() WHERE [Id] = @original_" +
                "Id";
            // Parameter collections are filled here, after the command texts are set. The commands
            // look them up by name when they run.
            this.@__BuildControl__control5(@__ctrl.DeleteParameters);
            this.@__BuildControl__control7(@__ctrl.UpdateParameters);
            this.@__BuildControl__control19(@__ctrl.InsertParameters);
            this.@__BuildControl__control31(@__ctrl.SelectParameters);
            // Reads the ConnWebOA entry from the configuration's connectionStrings section. The
            // ChangeType call passes that string through unchanged.
            @__ctrl.ConnectionString = ((string)(System.Convert.ChangeType(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), typeof(string), null)));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlAddresser()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.Addresser = @__ctrl;
            @__ctrl.ID = "Addresser";
            // The remove-then-add pair leaves exactly one subscription of the handler. The same
            // pattern is used for every named handler below.
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that echoes the 'id' query string. It is set only when data binding reaches
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdfId()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfId = @__ctrl;
            @__ctrl.ID = "hdfId";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindinghdfId);
            return @__ctrl;
        }
        
        public void @__DataBindinghdfId(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            global::Web.App.OA.Mail.Post Page = ((global::Web.App.OA.Mail.Post)(@__ctrl.BindingContainer));
            // Takes the raw query-string text, or null when 'id' is absent.
            @__ctrl.Value = ((string)(System.Convert.ChangeType(this.Request.QueryString["id"], typeof(string), null)));
        }
        
        /// <summary>
        /// Subject box of the edit template. The 'required' attribute makes the browser block a
        /// submit while it is empty, and tbxSubject_Init runs at its Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control35()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxSubject";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("86%");
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            @__ctrl.Init -= new System.EventHandler(this.tbxSubject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxSubject_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// GetDataItem is non-null only while the FormView is binding a row. Only then is the
        /// subject copied in; otherwise the box keeps its text. A database null converts to an
        /// empty string through DBNull's string conversion.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = ((string)(System.Convert.ChangeType(this.Eval("Subject"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// Recipient display box of the edit template, with Readonly_Init run at its Init. Its text
        /// is extracted as RecipientsText, while the recipient values themselves travel in
        /// hdfRecipients.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control36()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRecipients";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("70%");
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control36(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = ((string)(System.Convert.ChangeType(this.Eval("RecipientsText"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// Icon that opens the user picker through the parent window's popup function. The script
        /// builds its target ids by replacing 'imgRecipients' in this image's client id, so an id
        /// ending '_imgRecipients' points to '_hdfRecipients' and '_tbxRecipients'. The three
        /// controls must keep these IDs inside one container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control37()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgRecipients";
            // View state is off, so the image carries nothing between posts; its attributes are
            // set again on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("OnClick", "parent.popup(window.frameElement.contentWindow,\'选择收件人\',\'../../com/SelectUser.aspx\',[this.id.rep" +
                    "lace(\'imgRecipients\',\'hdfRecipients\'),this.id.replace(\'imgRecipients\',\'tbxRecipients\')" +
                    "]);return false;");
            @__ctrl.ToolTip = "点击选择收件人";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor:pointer;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second picker icon, used to choose or type mail addresses. The script replaces the whole
        /// 'imgRecipients0'; replacing only 'imgRecipients' would leave a stray '0' and miss both
        /// target ids.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control38()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgRecipients0";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Address.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("OnClick", "parent.popup(window.frameElement.contentWindow,\'选择或输入邮箱地址\',\'../../com/SelectEmail.aspx\',[this" +
                    ".id.replace(\'imgRecipients0\',\'hdfRecipients\'),this.id.replace(\'imgRecipients0\',\'tbxReci" +
                    "pients\')]);return false;");
            @__ctrl.ToolTip = "点击选择收件人";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor:pointer;");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the address icon only when two lookups pass: the current user's OutMail field in
        /// system_UserDetail parses as true, and system_Service has a non-zero count of rows owned
        /// by that user. Quotes in the name are doubled for the SQL literal, so O'Hara becomes
        /// 'O''Hara'. bool.Parse accepts only 'True' or 'False' text (any case) and throws on
        /// anything else. With &amp;&amp;, the count runs only when OutMail is true. There is no
        /// data-item check, so this runs in every mode.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Image @__ctrl = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Visible = bool.Parse(Web.Lib.GetField("system_UserDetail", "OutMail", ("UserName = \'" 
                                    + (this.User.Identity.Name.Replace("\'", "\'\'") + "\'"))).ToString()) && ((Web.Lib.CountCode("system_Service", ("Owner = \'" 
                                    + (this.User.Identity.Name.Replace("\'", "\'\'") + "\'"))) != 0));
        }
        
        /// <summary>
        /// Hidden field that holds the picked recipients. Its Value, not the text box, is extracted
        /// as Recipients.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control39()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRecipients";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            return @__ctrl;
        }
        
        public void @__DataBinding__control39(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Value = ((string)(System.Convert.ChangeType(this.Eval("Recipients"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// Draft checkbox of the edit template, with cbxCensor_Init run at Init. It has no data
        /// binding, and __ExtractValues__control34 does not read it, so an update sends no Censor
        /// value taken from this box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control40()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbxCensor";
            @__ctrl.Text = "草稿";
            @__ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Send button of the edit template. CausesValidation runs the page validators first.
        /// CommandName 'Update' makes the FormView run the update command, raising
        /// FormView1_ItemUpdating before it and FormView1_ItemUpdated after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control41()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.CausesValidation = true;
            // A static client id renders as exactly 'btnSave' whatever the naming container, which
            // is the name the form's DefaultFocus uses.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "发送";
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            @__ctrl.CommandName = "Update";
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line body editor of the edit template. Its static client id renders as exactly
        /// 'tbxBody' inside the FormView, and its text is extracted as Body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control42()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("99.9%");
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("75%");
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the stored body into the editor only while a row is being bound.
        /// </summary>
        public void @__DataBinding__control42(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = ((string)(System.Convert.ChangeType(this.Eval("Body"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// In the edit template, Addresser_Init is attached to DataBinding rather than Init. It is
        /// added after the Eval handler, and handlers run in the order they were added, so it runs
        /// after the bound Addresser value has been copied in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control43()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresser";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            @__ctrl.DataBinding -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.DataBinding += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control43(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Value = ((string)(System.Convert.ChangeType(this.Eval("Addresser"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// Same ordering as hdfAddresser. AddresserText_Init runs on DataBinding, after the bound
        /// AddresserText value is copied in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control44()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            @__ctrl.DataBinding -= new System.EventHandler(this.AddresserText_Init);
            @__ctrl.DataBinding += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control44(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Value = ((string)(System.Convert.ChangeType(this.Eval("AddresserText"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// Builds the edit template: literal markup interleaved with the subject box, the recipient
        /// box, two picker icons, the recipients hidden field, the draft box, the send button, a
        /// stored markup block, the body editor and the two addresser hidden fields. The IDs set by
        /// these builders are the ones __ExtractValues__control34 looks up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt cla" +
                        "ss=\"pct40\">\r\n                        主题："));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct3" +
                        "0\">\r\n                        收件人："));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Image @__ctrl3 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Image @__ctrl4 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n    " +
                        "                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl6 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n        " +
                        "                "));
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl7);
            // A block of stored markup copied from the shared string resource, placed between the
            // send button and the body editor.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(135703, 712, false));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Collects the edit template's inputs for the update. Each control is found by ID and
        /// stored under its parameter name, for example tbxRecipients as RecipientsText and
        /// hdfRecipients as Recipients. A control that is not found simply leaves its key out.
        /// Censor is not collected in this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control34(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.TextBox Subject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxSubject")));
            System.Web.UI.WebControls.TextBox RecipientsText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRecipients")));
            System.Web.UI.WebControls.HiddenField Recipients = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRecipients")));
            System.Web.UI.WebControls.TextBox Body = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField Addresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresser")));
            System.Web.UI.WebControls.HiddenField AddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresserText")));
            // OrderedDictionary keeps the keys in insertion order. The FormView copies these pairs
            // into the new values it passes to the update.
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((Subject != null))
            {
                @__values["Subject"] = Subject.Text;
            }
            if ((RecipientsText != null))
            {
                @__values["RecipientsText"] = RecipientsText.Text;
            }
            if ((Recipients != null))
            {
                @__values["Recipients"] = Recipients.Value;
            }
            if ((Body != null))
            {
                @__values["Body"] = Body.Text;
            }
            if ((Addresser != null))
            {
                @__values["Addresser"] = Addresser.Value;
            }
            if ((AddresserText != null))
            {
                @__values["AddresserText"] = AddresserText.Value;
            }
            return @__values;
        }
        
        /// <summary>
        /// Subject box of the insert template. It is 85% wide where the edit one is 86%, and
        /// otherwise set up the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control46()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxSubject";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("85%");
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            @__ctrl.Init -= new System.EventHandler(this.tbxSubject_Init);
            @__ctrl.Init += new System.EventHandler(this.tbxSubject_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control46(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = ((string)(System.Convert.ChangeType(this.Eval("Subject"), typeof(string), null)));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control47()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxRecipients";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("70%");
            @__ctrl.CssClass = "border";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("required", "");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control47);
            @__ctrl.Init -= new System.EventHandler(this.Readonly_Init);
            @__ctrl.Init += new System.EventHandler(this.Readonly_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control47(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = ((string)(System.Convert.ChangeType(this.Eval("RecipientsText"), typeof(string), null)));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control48()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgRecipients";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Select.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("OnClick", "parent.popup(window.frameElement.contentWindow,\'选择收件人\',\'../../com/SelectUser.aspx\',[this.id.rep" +
                    "lace(\'imgRecipients\',\'hdfRecipients\'),this.id.replace(\'imgRecipients\',\'tbxRecipients\')" +
                    "]);return false;");
            @__ctrl.ToolTip = "点击选择收件人";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor:pointer;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControl__control49()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgRecipients0";
            @__ctrl.EnableViewState = false;
            @__ctrl.ImageUrl = "~/Content/Images/web/icon16Address.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("OnClick", "parent.popup(window.frameElement.contentWindow,\'选择或输入邮箱地址\',\'../../com/SelectEmail.aspx\',[this" +
                    ".id.replace(\'imgRecipients0\',\'hdfRecipients\'),this.id.replace(\'imgRecipients0\',\'tbxReci" +
                    "pients\')]);return false;");
            @__ctrl.ToolTip = "点击选择收件人";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor:pointer;");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same visibility rule as the edit template's address icon: OutMail must parse as true and
        /// the user must own at least one system_Service row.
        /// </summary>
        public void @__DataBinding__control49(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Image @__ctrl = ((System.Web.UI.WebControls.Image)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Visible = bool.Parse(Web.Lib.GetField("system_UserDetail", "OutMail", ("UserName = \'" 
                                    + (this.User.Identity.Name.Replace("\'", "\'\'") + "\'"))).ToString()) && ((Web.Lib.CountCode("system_Service", ("Owner = \'" 
                                    + (this.User.Identity.Name.Replace("\'", "\'\'") + "\'"))) != 0));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control50()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfRecipients";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            return @__ctrl;
        }
        
        public void @__DataBinding__control50(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Value = ((string)(System.Convert.ChangeType(this.Eval("Recipients"), typeof(string), null)));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control51()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbxCensor";
            @__ctrl.Text = "草稿";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control51);
            @__ctrl.Init -= new System.EventHandler(this.cbxCensor_Init);
            @__ctrl.Init += new System.EventHandler(this.cbxCensor_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs only when a data item exists. The direct cast needs Censor to hold a boolean, so a
        /// database null in that column would throw InvalidCastException.
        /// </summary>
        public void @__DataBinding__control51(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }
        
        /// <summary>
        /// Send button of the insert template. CommandName 'Insert' runs the insert command,
        /// raising FormView1_ItemInserting before it and FormView1_ItemInserted after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControl__control52()
        {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.CausesValidation = true;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "发送";
            @__ctrl.ToolTip = "Ctrl+Enter保存";
            @__ctrl.CommandName = "Insert";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control53()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbxBody";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("99.9%");
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("75%");
            @__ctrl.Rows = 20;
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control53);
            return @__ctrl;
        }
        
        public void @__DataBinding__control53(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = ((string)(System.Convert.ChangeType(this.Eval("Body"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// Here Addresser_Init runs at Init, whereas the edit template runs it on DataBinding. In
        /// insert mode there is usually no data item, so the Eval handler leaves the value as it
        /// is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control54()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresser";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control54);
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control54(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Value = ((string)(System.Convert.ChangeType(this.Eval("Addresser"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// AddresserText_Init runs at Init here, and on DataBinding in the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControl__control55()
        {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdfAddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control55);
            @__ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            @__ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return @__ctrl;
        }
        
        public void @__DataBinding__control55(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Value = ((string)(System.Convert.ChangeType(this.Eval("AddresserText"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// Builds the insert template with the same layout and control IDs as the edit one, apart
        /// from the Insert command and the bound draft box. The shared IDs let the picker script
        /// and the extraction code work in either mode. Only one template is built at a time, so
        /// the repeated IDs do not clash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt cla" +
                        "ss=\"pct40\">\r\n                        主题："));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct3" +
                        "0\">\r\n                        收件人："));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Image @__ctrl3 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Image @__ctrl4 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.HiddenField @__ctrl5 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n    " +
                        "                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl6 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n        " +
                        "                "));
            System.Web.UI.WebControls.Button @__ctrl7 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(136415, 725, false));
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl9 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField @__ctrl10 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Collects the insert template's inputs under the same names as the edit version, and adds
        /// Censor as the boolean Checked state of cbxCensor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control45(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.TextBox Subject = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxSubject")));
            System.Web.UI.WebControls.TextBox RecipientsText = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxRecipients")));
            System.Web.UI.WebControls.HiddenField Recipients = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfRecipients")));
            System.Web.UI.WebControls.CheckBox Censor = ((System.Web.UI.WebControls.CheckBox)(@__container.FindControl("cbxCensor")));
            System.Web.UI.WebControls.TextBox Body = ((System.Web.UI.WebControls.TextBox)(@__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField Addresser = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresser")));
            System.Web.UI.WebControls.HiddenField AddresserText = ((System.Web.UI.WebControls.HiddenField)(@__container.FindControl("hdfAddresserText")));
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((Subject != null))
            {
                @__values["Subject"] = Subject.Text;
            }
            if ((RecipientsText != null))
            {
                @__values["RecipientsText"] = RecipientsText.Text;
            }
            if ((Recipients != null))
            {
                @__values["Recipients"] = Recipients.Value;
            }
            if ((Censor != null))
            {
                @__values["Censor"] = Censor.Checked;
            }
            if ((Body != null))
            {
                @__values["Body"] = Body.Text;
            }
            if ((Addresser != null))
            {
                @__values["Addresser"] = Addresser.Value;
            }
            if ((AddresserText != null))
            {
                @__values["AddresserText"] = AddresserText.Value;
            }
            return @__values;
        }
        
        /// <summary>
        /// Subject label of the read-only template, shown in large bold text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control57()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SubjectLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control57);
            return @__ctrl;
        }
        
        public void @__DataBinding__control57(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = ((string)(System.Convert.ChangeType(this.Eval("Subject"), typeof(string), null)));
            }
        }
        
        /// <summary>
        /// Body literal of the read-only template. A Literal writes its text into the page as it
        /// is, so a body stored as HTML shows formatted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control58()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltlBody";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control58);
            return @__ctrl;
        }
        
        public void @__DataBinding__control58(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                @__ctrl.Text = ((string)(System.Convert.ChangeType(this.Eval("Body"), typeof(string), null)));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control59()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal3";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control59);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes two no-break spaces, a label and the publisher name, or nothing when
        /// AddresserText is empty. There is no data-item check. Eval on a null column returns
        /// DBNull, whose ToString() is empty, so a null column gives an empty string.
        /// </summary>
        public void @__DataBinding__control59(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = ((string)(System.Convert.ChangeType(string.IsNullOrEmpty(this.Eval("AddresserText").ToString()) ? "" : ("\u00A0\u00A0发布者：" 
                                    + this.Eval("AddresserText").ToString()), typeof(string), null)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control60()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal4";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control60);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern for SendTime. A value prints through DateTime.ToString(), in the current
        /// culture's default date-and-time format.
        /// </summary>
        public void @__DataBinding__control60(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = ((string)(System.Convert.ChangeType(string.IsNullOrEmpty(this.Eval("SendTime").ToString()) ? "" : ("\u00A0\u00A0发布日期：" 
                                    + this.Eval("SendTime").ToString()), typeof(string), null)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control61()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal5";
            @__ctrl.EnableViewState = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control61);
            return @__ctrl;
        }
        
        /// <summary>
        /// A ViewAmount of 0 still prints, since '0' is not an empty string; only a null column
        /// hides the label.
        /// </summary>
        public void @__DataBinding__control61(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = ((string)(System.Convert.ChangeType(string.IsNullOrEmpty(this.Eval("ViewAmount").ToString()) ? "" : ("\u00A0\u00A0浏览量：" 
                                    + this.Eval("ViewAmount").ToString()), typeof(string), null)));
        }
        
        /// <summary>
        /// Link that switches the FormView into edit mode through CommandName 'Edit'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control62()
        {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "EditButton";
            @__ctrl.CommandName = "Edit";
            @__ctrl.Text = "修改";
            @__ctrl.CssClass = "right";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control62);
            return @__ctrl;
        }
        
        /// <summary>
        /// Enabled only when the record's Addresser equals the signed-in user's name. The
        /// comparison is case-sensitive string equality, so 'alice' against 'Alice' disables the
        /// link.
        /// </summary>
        public void @__DataBinding__control62(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.FormView Page = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Enabled = (this.Eval("Addresser").ToString() == this.User.Identity.Name);
        }
        
        /// <summary>
        /// Builds the read-only view: a subject heading, the body, an empty list item with id
        /// 'Files', then one line holding the publisher, date and view-count literals and the edit
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_h" +
                        "ead aligncenter\">\r\n                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">\r\n" +
                        "                        "));
            System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"tip\" i" +
                        "d=\"Files\"></li>\r\n                    <li class=\"form_head aligncenter\">\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl3 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl4 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal @__ctrl5 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n        " +
                        "    "));
        }
        
        /// <summary>
        /// Extraction for the read-only template returns only Subject and Body, taken from the
        /// label and the literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control56(System.Web.UI.Control @__container)
        {
            System.Web.UI.WebControls.Label Subject = ((System.Web.UI.WebControls.Label)(@__container.FindControl("SubjectLabel")));
            System.Web.UI.WebControls.Literal Body = ((System.Web.UI.WebControls.Literal)(@__container.FindControl("ltlBody")));
            System.Collections.Specialized.OrderedDictionary @__values = new System.Collections.Specialized.OrderedDictionary();
            if ((Subject != null))
            {
                @__values["Subject"] = Subject.Text;
            }
            if ((Body != null))
            {
                @__values["Body"] = Body.Text;
            }
            return @__values;
        }
        
        /// <summary>
        /// Edit row style: full height, with content aligned to the top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("100%");
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Insert row style, set the same way as the edit row style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(System.Web.UI.WebControls.TableItemStyle @__ctrl)
        {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("100%");
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        /// <summary>
        /// Creates FormView1, bound to SqlDataSource1 by ID. DataKeyNames {"Id"} supplies the key
        /// that update and delete receive as original_Id. It opens in Insert mode, so the insert
        /// template shows until a command or the page code changes the mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView @__BuildControlFormView1()
        {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Each template pairs a builder with its extraction method, so values flow both ways
            // between the template controls and the data source.
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control34, this.@__ExtractValues__control34);
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control45, this.@__ExtractValues__control45);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control56, this.@__ExtractValues__control56);
            @__ctrl.ID = "FormView1";
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            // With view state off, the FormView rebinds from the data source on each request
            // instead of restoring its items from view state.
            @__ctrl.EnableViewState = false;
            // No wrapping table is rendered around the template output.
            @__ctrl.RenderOuterTable = false;
            this.@__BuildControl__control63(@__ctrl.EditRowStyle);
            this.@__BuildControl__control64(@__ctrl.InsertRowStyle);
            // The inserting, inserted, updated, DataBound and updating handlers all come from the
            // base page. Each remove-then-add pair leaves one subscription per handler.
            @__ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            @__ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            @__ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            @__ctrl.DataBound -= new System.EventHandler(this.FormView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.FormView1_DataBound);
            @__ctrl.ItemUpdating -= new System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView1_ItemUpdating);
            @__ctrl.ItemUpdating += new System.Web.UI.WebControls.FormViewUpdateEventHandler(this.FormView1_ItemUpdating);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and its children in order: the data source, the page-level Addresser and
        /// hdfId hidden fields, then the FormView. The FormView finds the data source by its ID in
        /// the same container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Focus starts on the send button. The onsubmit attribute set next hands the decision
            // to the parent window's onForm function, and a false return from it cancels the post.
            @__ctrl.DefaultFocus = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "return parent.onForm(window.frameElement.contentWindow, \'form1\')");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlAddresser();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlhdfId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView @__ctrl4 = this.@__BuildControlFormView1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: doctype and html literals, then the head, then a body holding the
        /// form. InitializeCulture runs first, so its culture settings apply before any control is
        /// created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.app_oa_mail_post_aspx @__ctrl)
        {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The order of these steps matters. The string resource pointer must be set before the
        /// tree is built, because the resource-based literals and the head's render method copy
        /// from it. File dependencies are added last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_oa_mail_post_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_oa_mail_post_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed hash for this page type. The page framework uses it in its view state
        /// checks; the page logic itself does not use it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return -1237010841;
        }
        
        /// <summary>
        /// Passes the request to the page's normal pipeline, which calls FrameworkInitialize and
        /// then runs the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
