/*
 * Serves one web form that shows, inserts or edits a single WebOA_Lore row, building its whole
 * control tree in code. The first instance reads a shared string resource and a file dependency
 * into static fields. FrameworkInitialize then points the page at that resource and calls
 * __BuildControlTree, which adds a head and a form. The form holds SqlDataSource1, two hidden
 * fields and FormView1. FormView1 fetches its row through DataSourceID and swaps among an edit, an
 * insert and a read-only template. Each template pairs a build method, which creates controls and
 * wires DataBinding handlers that copy columns through Eval, with an extract method. The extract
 * method reads the inputs back under keys that match the data source's parameter names. Handlers
 * not declared in this class, such as FormView1_ItemInserting and the various Init handlers, are
 * inherited from Web.App.OA.Lore.Adm.Post.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP
{
    /// <summary>
    /// Derives from the Post page class so the inherited handlers and fields (SqlDataSource1,
    /// hdfId, hdfKind, FormView1, form1) are filled in here. IRequiresSessionState makes the
    /// runtime load session state before the request runs, and IHttpHandler lets the runtime call
    /// ProcessRequest on an instance directly.
    /// </summary>
    public class app_oa_lore_adm_post_aspx : Web.App.OA.Lore.Adm.Post, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static and shared by every instance in the application domain. It is set only after both
        /// the string resource and the dependency list have been stored, so later constructors skip
        /// that work.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Opaque handle from ReadStringResource, held for the lifetime of the process.
        /// FrameworkInitialize hands it to SetStringResourcePointer. After that,
        /// WriteUTF8ResourceString and CreateResourceBasedLiteralControl copy slices of it by
        /// offset and length.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Wrapped list of files the page depends on, built once and re-attached to every instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public app_oa_lore_adm_post_aspx()
        {
            // Set before the static initialization so helpers that need the page's own virtual
            // path see the right value.
            this.AppRelativeVirtualPath = "~/App/OA/Lore/Adm/Post.aspx";
            // Only the first instance takes this branch; every later request reuses the static
            // values it stored.
            if ((app_oa_lore_adm_post_aspx.__initialized == false))
            {
                // Must run before the flag is set; FrameworkInitialize passes this handle on
                // unchecked.
                app_oa_lore_adm_post_aspx.__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                // The page file itself is the only dependency listed, so the array has exactly one
                // slot.
                dependencies[0] = "~/App/OA/Lore/Adm/Post.aspx";
                app_oa_lore_adm_post_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set last, after both statics hold values, so a later constructor never sees the
                // flag without the data behind it.
                app_oa_lore_adm_post_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context's profile to DefaultProfile. A profile object of any other type makes
        /// the cast throw InvalidCastException when the property is read.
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
            get { return this.Context.ApplicationInstance; }
        }

        #region Web Forms 设计器生成的代码
        /// <summary>
        /// Empty title element. It becomes child 0 of the head, and __Render__control2 renders it
        /// by that index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3()
        {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }

        /// <summary>
        /// Stylesheet link with a path that climbs four folders. From ~/App/OA/Lore/Adm/Post.aspx
        /// the four ".." steps pass Lore, OA, App and reach the site root, so it points at
        /// ~/content/weboa.min.css. Moving the page to another folder depth breaks this path.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4()
        {
            System.Web.UI.HtmlControls.HtmlLink __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            __ctrl.Attributes.Add("rel", "stylesheet");
            __ctrl.Attributes.Add("type", "text/css");
            __ctrl.Href = "../../../../content/weboa.min.css";
            return __ctrl;
        }

        /// <summary>
        /// Builds the head with the title first and the link second. __Render__control2 depends on
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2()
        {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            // Replaces the head's default child rendering with __Render__control2, so the resource
            // text around the title and link is written from that method and not from extra child
            // controls.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return __ctrl;
        }

        /// <summary>
        /// Renders the head in a fixed sequence: title, link, one resource slice, a timestamp
        /// fragment, then a second resource slice. Controls[0] and Controls[1] are read by
        /// position, so adding a child ahead of them in __BuildControl__control2 would render the
        /// wrong control.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            // Copies a fixed slice of the shared string resource straight to the output. The
            // offset and length must stay in step with the resource the constructor loaded.
            WriteUTF8ResourceString(__w, 36595, 265, true);
            // Writes "?" followed by the millisecond part of the server's local time as three
            // digits. For example, 12:00:00.042 yields "?042". There are only 1000 possible
            // values, and the fragment sits between the two resource slices, so it lands inside
            // whatever markup they form.
            __w.Write("?" + System.DateTime.Now.ToString("fff"));
            // Second resource slice, starting where the first one ends. The first runs from 36595
            // for 265 characters, and 36595 + 265 = 36860.
            WriteUTF8ResourceString(__w, 36860, 2348, false);
        }

        /// <summary>
        /// The delete key parameter. Its name is "original_" plus the data key "Id", following
        /// OldValuesParameterFormatString, so the FormView's stored key value fills it and is
        /// converted to Int32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control6()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Id";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control8()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Kind";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// No Type is set, so the posted text from tbx_OrderNo goes to SQL without conversion. An
        /// empty box becomes null because ConvertEmptyStringToNull defaults to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control9()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OrderNo";
            return __ctrl;
        }

        /// <summary>
        /// Priority for updates has no Type, so the dropdown's string value "0" or "1" is passed as
        /// text. The insert version declares Int32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control10()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Priority";
            return __ctrl;
        }

        /// <summary>
        /// Filled from CheckBox.Checked, which the extract method stores as a bool, not a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control11()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control12()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Subject";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control13()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Body";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// Value comes from the hidden field hdf_Addresser. Its content is set by its DataBinding
        /// handler and by the inherited Addresser_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control14()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Addresser";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// Untyped, so the hidden field's string goes through as-is, with an empty string turned
        /// into null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control15()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "AddresserText";
            return __ctrl;
        }

        /// <summary>
        /// Second copy of the key parameter, this time for UpdateCommand's WHERE clause. It
        /// receives the old key value of the row being edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control16()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "original_Id";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        /// <summary>
        /// Builds UpdateParameters. Each name matches an @ placeholder in UpdateCommand, and
        /// SqlDataSource binds by name, so the order here does not change the SQL. Url, Recipients
        /// and RecipientsText are not in the list, so an update leaves those columns as they are.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control7(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl9);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control18()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Kind";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// OrderNo for inserts, untyped like the update one, so the posted text is passed through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control19()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "OrderNo";
            return __ctrl;
        }

        /// <summary>
        /// Insert Priority is typed Int32, so the dropdown value "1" is converted to the integer 1
        /// before the command runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control20()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Priority";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        /// <summary>
        /// Censor for inserts carries the bool that the insert extract method reads from
        /// cbx_Censor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control21()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Censor";
            return __ctrl;
        }

        /// <summary>
        /// Subject for inserts, filled from the insert template's tbx_Subject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control22()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Subject";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// Body for inserts. InsertCommand also derives BodySize from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control23()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Body";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// None of the insert template's inputs supply Url, Recipients or RecipientsText. These
        /// parameters get a value only if an entry with that name is added to the insert values
        /// before the command runs; otherwise they fall back to their default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control24()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Url";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// Recipients for inserts. Like Url, it is not read from any template input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control25()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Recipients";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// Untyped companion to Recipients. An empty string is sent as null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control26()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "RecipientsText";
            return __ctrl;
        }

        /// <summary>
        /// Addresser for inserts, taken from the insert template's hdf_Addresser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control27()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "Addresser";
            __ctrl.Type = System.TypeCode.String;
            return __ctrl;
        }

        /// <summary>
        /// AddresserText for inserts, taken from hdf_AddresserText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control28()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "AddresserText";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Parameter __BuildControl__control29()
        {
            System.Web.UI.WebControls.Parameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.Parameter();
            __ctrl.Name = "SendTime";
            __ctrl.Type = System.TypeCode.DateTime;
            __ctrl.DefaultValue = "";
            return __ctrl;
        }

        /// <summary>
        /// Builds InsertParameters with one entry for each @ placeholder in InsertCommand, plus
        /// SendTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control17(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.Parameter __ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.Parameter __ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.Parameter __ctrl3 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.Parameter __ctrl4 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.Parameter __ctrl5 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.Parameter __ctrl6 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.Parameter __ctrl7 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.Parameter __ctrl8 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.Parameter __ctrl9 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl9);
            System.Web.UI.WebControls.Parameter __ctrl10 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl10);
            System.Web.UI.WebControls.Parameter __ctrl11 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl11);
            System.Web.UI.WebControls.Parameter __ctrl12 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl12);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.QueryStringParameter __BuildControl__control31()
        {
            System.Web.UI.WebControls.QueryStringParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            __ctrl.Name = "Id";
            __ctrl.QueryStringField = "id";
            __ctrl.Type = System.TypeCode.Int32;
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control30(System.Web.UI.WebControls.ParameterCollection __ctrl)
        {
            System.Web.UI.WebControls.QueryStringParameter __ctrl1 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Builds SqlDataSource1 and stores it in the inherited field before setting anything else,
        /// so page code can reach it by that field. The FormView finds it through the ID
        /// "SqlDataSource1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1()
        {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = __ctrl;
            __ctrl.ID = "SqlDataSource1";
            // Reads one lore row joined to its kind on Kind = Code. Because the join is inner, a
            // row whose Kind has no matching WebOA_LoreKind.Code returns nothing. ISNULL maps a
            // null Priority to 0, matching the "0" item in ddlPriority. RuleWrite feeds the
            // EditButton's Enabled binding.
            __ctrl.SelectCommand = "SELECT WebOA_Lore.Id, WebOA_Lore.Kind, WebOA_Lore.OrderNo, ISNULL(WebOA_Lore.Priori" +
                "ty,0) AS Priority, WebOA_Lore.Censor, WebOA_Lore.Subject, WebOA_Lore.Body, WebOA" +
                "_Lore.BodySize, WebOA_Lore.Addresser, WebOA_Lore.AddresserText, WebOA_Lore.Url, " +
                "WebOA_Lore.SendTime, WebOA_Lore.ViewAmount, WebOA_Lore.File0Name, WebOA_Lore.Fil" +
                "e0Size, WebOA_Lore.File0Type,WebOA_Lore.File1Name,WebOA_Lore.File1Size,WebOA_Lor" +
                "e.File2Name,WebOA_Lore.File2Size,WebOA_Lore.File3Name,WebOA_Lore.File3Size,WebOA" +
                "_Lore.File4Name,WebOA_Lore.File4Size,WebOA_Lore.File5Name,WebOA_Lore.File5Size,W" +
                "ebOA_Lore.File6Name,WebOA_Lore.File6Size,WebOA_Lore.File7Name,WebOA_Lore.File7Siz" +
                "e,WebOA_Lore.File8Name,WebOA_Lore.File8Size,WebOA_Lore.File9Name,WebOA_Lore.File9" +
                "Size, WebOA_LoreKind.Code, WebOA_LoreKind.RuleWrite FROM WebOA_Lore INNER JOIN Web" +
                "OA_LoreKind ON WebOA_Lore.Kind = WebOA_LoreKind.Code WHERE (WebOA_Lore.Id = @Id)";
            // Deletes by the old key value, with no other columns compared.
            __ctrl.DeleteCommand = "DELETE FROM [WebOA_Lore] WHERE [Id] = @original_Id";
            // Inserts a new row. BodySize is computed in SQL as ISNULL(LEN(@Body),0): "hello"
            // gives 5 and a null Body gives 0. SQL Server's LEN ignores trailing spaces, so "ab  "
            // gives 2. SendTime is always the database server's current time from getdate().
            __ctrl.InsertCommand = "INSERT INTO [WebOA_Lore] ([Kind],[OrderNo], [Priority],[Censor], [Subject], [Body]," +
                " [BodySize], [Url], [Recipients],[RecipientsText], [Addresser], [AddresserText],[" +
                "SendTime]) VALUES (@Kind, @OrderNo, @Priority, @Censor, @Subject, @Body, ISNULL(L" +
                "EN(@Body),0), @Url, @Recipients, @RecipientsText, @Addresser, @AddresserText, get" +
                "date())";
            // Maps each key's old value to a parameter named "original_" plus the key name. With
            // DataKeyNames = {"Id"}, a row with Id 42 supplies @original_Id = 42 for update and
            // delete.
            __ctrl.OldValuesParameterFormatString = "original_{0}";
            // Updates the row matched by @original_Id. It recomputes BodySize from @Body and
            // stamps SendTime with getdate(), so every save moves SendTime to the time of the
            // edit.
            __ctrl.UpdateCommand = "UPDATE [WebOA_Lore] SET [Kind] = @Kind,[OrderNo] = @OrderNo, [Priority] = @Prio" +
                "rity, [Censor] = @Censor,[Subject] = @Subject, [Body] = @Body, [BodySize] = ISNUL" +
                "L(LEN(@Body),0), [Addresser] = @Addresser,[AddresserText] = @AddresserText, [Send" +
                "Time] = getdate() WHERE [Id] = @original_Id";
            // Each parameter set goes to its own collection. DeleteParameters and UpdateParameters
            // each hold an original_Id entry so the key reaches both commands.
            this.__BuildControl__control5(__ctrl.DeleteParameters);
            this.__BuildControl__control7(__ctrl.UpdateParameters);
            this.__BuildControl__control17(__ctrl.InsertParameters);
            this.__BuildControl__control30(__ctrl.SelectParameters);
            // Looks up the connection string named "ConnWebOA" in configuration. If that entry is
            // absent, the lookup fails here, while the data source is being built.
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Hidden field outside the FormView that carries the query-string id. It is built before
        /// the FormView, so it sits earlier in form1's children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdfId()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfId = __ctrl;
            __ctrl.ID = "hdfId";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBindinghdfId);
            return __ctrl;
        }

        /// <summary>
        /// Copies the "id" query-string value into the field, but only when this control is
        /// data-bound, either directly or through a DataBind on a parent or the page. With no id
        /// the value is null, and HiddenField.Value reads back as an empty string.
        /// </summary>
        public void __DataBindinghdfId(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField __ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            Web.App.OA.Lore.Adm.Post Container = ((Web.App.OA.Lore.Adm.Post)(__ctrl.BindingContainer));
            __ctrl.Value = System.Convert.ToString(this.Request.QueryString["id"], System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Hidden field with no binding. Whatever value it is given round-trips through the posted
        /// form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdfKind()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdfKind = __ctrl;
            __ctrl.ID = "hdfKind";
            return __ctrl;
        }

        /// <summary>
        /// Subject box of the edit template. The "required" attribute is an HTML5 check done by the
        /// browser. Removing the Init handler before adding it leaves exactly one subscription to
        /// tbx_Subject_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControl__control33()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Subject";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "border";
            __ctrl.Attributes.Add("required", "");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control33);
            __ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return __ctrl;
        }

        /// <summary>
        /// Fills the box from the current row's Subject. The GetDataItem check skips the copy when
        /// no data item is being bound.
        /// </summary>
        public void __DataBinding__control33(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Kind dropdown of the edit template. Items use the "Name" field as text and "Code" as
        /// value, so they must match the WebOA_LoreKind.Code values stored in Kind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control34()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddl_Kind";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "border";
            __ctrl.Attributes.Add("required", "");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control34);
            return __ctrl;
        }

        /// <summary>
        /// Sets DataSource inside the DataBinding event. The list binds its items right after this
        /// event is raised, so the items from Web.Lib.MyCode are the ones loaded in the same pass.
        /// SelectedValue is held until the items exist. If the row's Kind is not among those items,
        /// DropDownList throws when it applies the value.
        /// </summary>
        public void __DataBinding__control34(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList __ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            __ctrl.DataSource = Web.Lib.MyCode("WebOA_LoreKind", "", "RuleWrite", this.User.Identity.Name, 1);
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Order-number box, 40 pixels wide, wired to the inherited tbx_OrderNo_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControl__control35()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_OrderNo";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control35);
            __ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            return __ctrl;
        }

        /// <summary>
        /// Shows the row's OrderNo as text through the current culture. A null OrderNo gives an
        /// empty box.
        /// </summary>
        public void __DataBinding__control35(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Text = System.Convert.ToString(this.Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// First Priority choice, value "0", labelled "允许复制". SELECT maps a null Priority to 0, so
        /// it lands on this item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control38()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "0";
            __ctrl.Text = "允许复制";
            return __ctrl;
        }

        /// <summary>
        /// Second Priority choice, value "1", labelled "禁止复制".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control39()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "禁止复制";
            return __ctrl;
        }

        /// <summary>
        /// Adds the two fixed items in order, so "0" is the default selection before any binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control37(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control39();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Priority dropdown with static items. Its DataBinding only selects an item and never
        /// replaces the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control36()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlPriority";
            __ctrl.CssClass = "border";
            this.__BuildControl__control37(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);
            return __ctrl;
        }

        /// <summary>
        /// Selects the item whose value equals the row's Priority as text. For Priority 1 the
        /// string is "1", so the second item is chosen. A stored value other than 0, 1 or null has
        /// no matching item, and the DropDownList throws when applying it.
        /// </summary>
        public void __DataBinding__control36(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList __ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.SelectedValue = System.Convert.ToString(this.Eval("Priority"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Checkbox with its caption "审核：" placed to the left of the box. Its Init goes to the
        /// inherited cbx_Censor_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control40()
        {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbx_Censor";
            __ctrl.Text = "审核：";
            __ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control40);
            __ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            __ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return __ctrl;
        }

        /// <summary>
        /// Unboxes Censor directly to bool, so the row must hold a non-null bit value whenever a
        /// data item is present.
        /// </summary>
        public void __DataBinding__control40(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox __ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }

        /// <summary>
        /// Save button of the edit template. CommandName "Update" makes the FormView run
        /// UpdateCommand with the values from the edit extract method. Static ClientIDMode keeps
        /// the client id exactly "btnSave", which form1's DefaultFocus uses. Only one template
        /// exists at a time, so the id stays unique.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControl__control41()
        {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.CausesValidation = true;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.CommandName = "Update";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            __ctrl.Text = "保存";
            __ctrl.ToolTip = "Ctrl+Enter保存";
            return __ctrl;
        }

        /// <summary>
        /// Multi-line body editor with the static client id "tbxBody", so client script can reach
        /// it without the FormView prefix. Width is just under 100 percent and height 75 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControl__control42()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxBody";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99.90000152587891D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Rows = 20;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control42);
            return __ctrl;
        }

        /// <summary>
        /// Loads the row's Body as plain text into the editor when a data item is being bound.
        /// </summary>
        public void __DataBinding__control42(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Hidden Addresser value. Its DataBinding handler copies the stored value, and the
        /// inherited Addresser_Init also runs on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control43()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdf_Addresser";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            __ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            __ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return __ctrl;
        }

        /// <summary>
        /// Keeps the existing Addresser on edit by copying it from the row into the hidden field.
        /// </summary>
        public void __DataBinding__control43(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField __ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Value = System.Convert.ToString(this.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Hidden AddresserText value, paired with hdf_Addresser and wired to the inherited
        /// AddresserText_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control44()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdf_AddresserText";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control44);
            __ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            __ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return __ctrl;
        }

        /// <summary>
        /// Copies the row's AddresserText into the hidden field so an update writes it back
        /// unchanged unless the value is changed before posting.
        /// </summary>
        public void __DataBinding__control44(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField __ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Value = System.Convert.ToString(this.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds the edit template inside the container the FormView supplies. Literal markup
        /// surrounds subject, kind, order number, priority, censor, the save button, a
        /// resource-based literal slice, the body editor and the two hidden fields. Control IDs
        /// must match the names the edit extract method looks up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control32(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct35\">\r" +
                        "\n                        主题："));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct25\">类别：\r\n  " +
                        "                      "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n               " +
                        "         序号："));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl5;
            __ctrl5 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n               " +
                        "             "));
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            // Markup between the save button and the body editor comes from the shared resource at
            // a fixed offset and length, not from an inline string.
            __ctrl7 = this.CreateResourceBasedLiteralControl(39208, 673, false);
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl9;
            __ctrl9 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl10;
            __ctrl10 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Reads the edit inputs back for the update. Each control is found by ID, and a missing
        /// control leaves its key out instead of failing. Keys match UpdateParameters names. Censor
        /// is stored as a bool and the rest as strings. For example, Subject "Memo" with censor
        /// ticked gives {"Subject":"Memo", …, "Censor":true}.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control32(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.TextBox subject = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList kind = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox orderNo = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.DropDownList priority = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddlPriority")));
            System.Web.UI.WebControls.CheckBox censor = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox body = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField addresser = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdf_Addresser")));
            System.Web.UI.WebControls.HiddenField addresserText = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdf_AddresserText")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((subject != null))
            {
                __values["Subject"] = subject.Text;
            }
            if ((kind != null))
            {
                __values["Kind"] = kind.SelectedValue;
            }
            if ((orderNo != null))
            {
                __values["OrderNo"] = orderNo.Text;
            }
            if ((priority != null))
            {
                __values["Priority"] = priority.SelectedValue;
            }
            if ((censor != null))
            {
                __values["Censor"] = censor.Checked;
            }
            if ((body != null))
            {
                __values["Body"] = body.Text;
            }
            if ((addresser != null))
            {
                __values["Addresser"] = addresser.Value;
            }
            if ((addresserText != null))
            {
                __values["AddresserText"] = addresserText.Value;
            }
            return __values;
        }

        /// <summary>
        /// Insert-template subject box, 80 percent wide against 85 in the edit template. It uses
        /// the same ID and Init handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControl__control46()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_Subject";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "border";
            __ctrl.Attributes.Add("required", "");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control46);
            __ctrl.Init -= new System.EventHandler(this.tbx_Subject_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_Subject_Init);
            return __ctrl;
        }

        /// <summary>
        /// Fills the subject only when a data item is bound. In plain insert mode there is normally
        /// none, so the box starts empty.
        /// </summary>
        public void __DataBinding__control46(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Insert-template kind dropdown. Unlike the edit version, it also subscribes to the
        /// inherited ddl_Kind_Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control47()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddl_Kind";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Code";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(70D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.CssClass = "border";
            __ctrl.Attributes.Add("required", "");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
            __ctrl.Init -= new System.EventHandler(this.ddl_Kind_Init);
            __ctrl.Init += new System.EventHandler(this.ddl_Kind_Init);
            return __ctrl;
        }

        /// <summary>
        /// Loads the kind items the same way as the edit template, then tries to select the row's
        /// Kind only when a data item exists.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList __ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            __ctrl.DataSource = Web.Lib.MyCode("WebOA_LoreKind", "", "RuleWrite", this.User.Identity.Name, 1);
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Order-number box for inserts, matching the edit template's width and handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControl__control48()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbx_OrderNo";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CssClass = "border";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control48);
            __ctrl.Init -= new System.EventHandler(this.tbx_OrderNo_Init);
            __ctrl.Init += new System.EventHandler(this.tbx_OrderNo_Init);
            return __ctrl;
        }

        /// <summary>
        /// Copies OrderNo only when a data item is being bound.
        /// </summary>
        public void __DataBinding__control48(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Text = System.Convert.ToString(this.Eval("OrderNo"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Insert-template Priority choice "0", with the same label as the edit template's first
        /// item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control51()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "0";
            __ctrl.Text = "允许复制";
            return __ctrl;
        }

        /// <summary>
        /// Insert-template Priority choice "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control52()
        {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "1";
            __ctrl.Text = "禁止复制";
            return __ctrl;
        }

        /// <summary>
        /// Adds the two items in the same order as the edit template, so "0" is preselected on a
        /// blank insert.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control50(System.Web.UI.WebControls.ListItemCollection __ctrl)
        {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control51();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control52();
            __ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Priority dropdown for inserts. The selected value passes through the Int32 insert
        /// parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control49()
        {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlPriority";
            __ctrl.CssClass = "border";
            this.__BuildControl__control50(__ctrl.Items);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control49);
            return __ctrl;
        }

        /// <summary>
        /// Selects the row's Priority only when a data item exists. A blank insert keeps "0".
        /// </summary>
        public void __DataBinding__control49(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.DropDownList __ctrl = ((System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.SelectedValue = System.Convert.ToString(this.Eval("Priority"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Censor checkbox for inserts. It starts unchecked unless its Init handler or a binding
        /// sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control53()
        {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "cbx_Censor";
            __ctrl.Text = "审核：";
            __ctrl.TextAlign = System.Web.UI.WebControls.TextAlign.Left;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            __ctrl.Init -= new System.EventHandler(this.cbx_Censor_Init);
            __ctrl.Init += new System.EventHandler(this.cbx_Censor_Init);
            return __ctrl;
        }

        /// <summary>
        /// Same bool unboxing as the edit template. It runs only when a data item is present.
        /// </summary>
        public void __DataBinding__control53(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.CheckBox __ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Checked = ((bool)(this.Eval("Censor")));
            }
        }

        /// <summary>
        /// Save button of the insert template. CommandName "Insert" makes the FormView raise
        /// ItemInserting, run InsertCommand, then raise ItemInserted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControl__control54()
        {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.Text = "保存";
            __ctrl.CausesValidation = true;
            __ctrl.CommandName = "Insert";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Blue;
            __ctrl.ToolTip = "Ctrl+Enter保存";
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            return __ctrl;
        }

        /// <summary>
        /// Body editor for inserts with the same static id "tbxBody" as the edit one. Only one of
        /// them is instantiated at a time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControl__control55()
        {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "tbxBody";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(99.90000152587891D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.Rows = 20;
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            return __ctrl;
        }

        /// <summary>
        /// Copies Body only when a data item is being bound.
        /// </summary>
        public void __DataBinding__control55(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control56()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdf_Addresser";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            __ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            __ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return __ctrl;
        }

        /// <summary>
        /// Copies the row's Addresser only when a data item exists.
        /// </summary>
        public void __DataBinding__control56(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField __ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Value = System.Convert.ToString(this.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control57()
        {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdf_AddresserText";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);
            __ctrl.Init -= new System.EventHandler(this.AddresserText_Init);
            __ctrl.Init += new System.EventHandler(this.AddresserText_Init);
            return __ctrl;
        }

        /// <summary>
        /// Copies AddresserText only when a data item exists.
        /// </summary>
        public void __DataBinding__control57(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.HiddenField __ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Value = System.Convert.ToString(this.Eval("AddresserText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Builds the insert template with the same layout and control IDs as the edit template. It
        /// differs in the subject width, the extra ddl_Kind_Init subscription, the Insert command
        /// on btnSave, whitespace, and a different resource slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control45(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl form_head\">\r\n                    <dt class=\"pct35\">\r" +
                        "\n                        主题："));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt class=\"pct25\">类别：\r\n  " +
                        "                      "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dt>\r\n               " +
                        "         序号："));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.CheckBox __ctrl5;
            __ctrl5 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd>\r\n               " +
                        "         "));
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            // Resource slice for the insert layout, one character longer than the edit template's
            // slice.
            __ctrl7 = this.CreateResourceBasedLiteralControl(39881, 674, false);
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl9;
            __ctrl9 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl10;
            __ctrl10 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        /// <summary>
        /// Collects insert values under the same keys as the edit extractor. Keys for controls not
        /// found are left out, and those parameters then fall back to their defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control45(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.TextBox subject = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_Subject")));
            System.Web.UI.WebControls.DropDownList kind = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddl_Kind")));
            System.Web.UI.WebControls.TextBox orderNo = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbx_OrderNo")));
            System.Web.UI.WebControls.DropDownList priority = ((System.Web.UI.WebControls.DropDownList)(__container.FindControl("ddlPriority")));
            System.Web.UI.WebControls.CheckBox censor = ((System.Web.UI.WebControls.CheckBox)(__container.FindControl("cbx_Censor")));
            System.Web.UI.WebControls.TextBox body = ((System.Web.UI.WebControls.TextBox)(__container.FindControl("tbxBody")));
            System.Web.UI.WebControls.HiddenField addresser = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdf_Addresser")));
            System.Web.UI.WebControls.HiddenField addresserText = ((System.Web.UI.WebControls.HiddenField)(__container.FindControl("hdf_AddresserText")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((subject != null))
            {
                __values["Subject"] = subject.Text;
            }
            if ((kind != null))
            {
                __values["Kind"] = kind.SelectedValue;
            }
            if ((orderNo != null))
            {
                __values["OrderNo"] = orderNo.Text;
            }
            if ((priority != null))
            {
                __values["Priority"] = priority.SelectedValue;
            }
            if ((censor != null))
            {
                __values["Censor"] = censor.Checked;
            }
            if ((body != null))
            {
                __values["Body"] = body.Text;
            }
            if ((addresser != null))
            {
                __values["Addresser"] = addresser.Value;
            }
            if ((addresserText != null))
            {
                __values["AddresserText"] = addresserText.Value;
            }
            return __values;
        }

        /// <summary>
        /// Read-only heading that shows the subject in large bold text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControl__control59()
        {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "SubjectLabel";
            __ctrl.Font.Bold = true;
            __ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);
            return __ctrl;
        }

        /// <summary>
        /// Sets the heading from the row's Subject when a data item is being bound.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Label __ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Literal that shows the row's Body in read-only mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Literal __BuildControl__control60()
        {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ltlBody";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control60);
            return __ctrl;
        }

        /// <summary>
        /// Copies Body into the literal. In Transform mode, a Literal writes its text into the page
        /// as markup.
        /// </summary>
        public void __DataBinding__control60(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal __ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null))
            {
                __ctrl.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        /// <summary>
        /// Publisher line. EnableViewState is off, so its text is rebuilt on each bind and not
        /// carried across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Literal __BuildControl__control61()
        {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Literal3";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control61);
            return __ctrl;
        }

        public void __DataBinding__control61(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal __ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            __ctrl.Text = System.Convert.ToString(string.IsNullOrEmpty(this.Eval("AddresserText").ToString()) ? "" : "\u00A0\u00A0发布者：" + this.Eval("AddresserText").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Send-date line, also rebuilt on every bind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Literal __BuildControl__control62()
        {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Literal4";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control62);
            return __ctrl;
        }

        /// <summary>
        /// Formats SendTime with its ToString in the current culture, prefixed by "发布日期：". A DBNull
        /// SendTime gives an empty string.
        /// </summary>
        public void __DataBinding__control62(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal __ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            __ctrl.Text = System.Convert.ToString(string.IsNullOrEmpty(this.Eval("SendTime").ToString()) ? "" : "\u00A0\u00A0发布日期：" + this.Eval("SendTime").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// View-count line, without view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Literal __BuildControl__control63()
        {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "Literal5";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control63);
            return __ctrl;
        }

        /// <summary>
        /// Shows "浏览量：" and ViewAmount. A DBNull count gives an empty string, while 0 still prints
        /// as "0".
        /// </summary>
        public void __DataBinding__control63(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.Literal __ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            __ctrl.Text = System.Convert.ToString(string.IsNullOrEmpty(this.Eval("ViewAmount").ToString()) ? "" : "\u00A0\u00A0浏览量：" + this.Eval("ViewAmount").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Link button with CommandName "Edit", which switches the FormView to edit mode and
        /// rebuilds it with the edit template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control64()
        {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "EditButton";
            __ctrl.CommandName = "Edit";
            __ctrl.Text = "修改";
            __ctrl.CssClass = "right";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control64);
            return __ctrl;
        }

        /// <summary>
        /// Enables the edit link according to Web.Lib.InRule, called with the row's RuleWrite
        /// value, the signed-in user's name and 1. This mirrors the arguments the kind dropdowns
        /// pass to Web.Lib.MyCode. A disabled LinkButton cannot post its Edit command.
        /// </summary>
        public void __DataBinding__control64(object sender, System.EventArgs e)
        {
            System.Web.UI.WebControls.LinkButton __ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.FormView Container = ((System.Web.UI.WebControls.FormView)(__ctrl.BindingContainer));
            __ctrl.Enabled = Web.Lib.InRule(this.Eval("RuleWrite").ToString(), this.User.Identity.Name, 1);
        }

        /// <summary>
        /// Builds the read-only template: the subject heading, the body, an empty list item with id
        /// "Files", a footer with publisher, date and view count, and the edit link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control58(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <ul class=\"ul\">\r\n                    <li class=\"form_head ali" +
                        "gncenter\">\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control59();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"li\">\r\n" +
                        "                        "));
            System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControl__control60();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                    <li class=\"tip\" id=\"Fil" +
                        "es\"></li>\r\n                    <li class=\"form_head aligncenter\">\r\n          " +
                        "                  "));
            System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.__BuildControl__control61();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl4;
            __ctrl4 = this.__BuildControl__control62();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.__BuildControl__control63();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.LinkButton __ctrl6;
            __ctrl6 = this.__BuildControl__control64();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </li>\r\n                </ul>\r\n            "));
        }

        /// <summary>
        /// Reads the displayed subject and body back from the read-only controls. No data source
        /// parameter takes them directly from this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control58(System.Web.UI.Control __container)
        {
            System.Web.UI.WebControls.Label subject = ((System.Web.UI.WebControls.Label)(__container.FindControl("SubjectLabel")));
            System.Web.UI.WebControls.Literal body = ((System.Web.UI.WebControls.Literal)(__container.FindControl("ltlBody")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((subject != null))
            {
                __values["Subject"] = subject.Text;
            }
            if ((body != null))
            {
                __values["Body"] = body.Text;
            }
            return __values;
        }

        /// <summary>
        /// Edit-mode row style: full height with content aligned to the top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control65(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// Insert-mode row style, identical to the edit one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control66(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// Read-only row style: top alignment only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control67(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.FormView __BuildControlFormView1()
        {
            System.Web.UI.WebControls.FormView __ctrl;
            __ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control32), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control32));
            __ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control45), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control45));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control58), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control58));
            __ctrl.ID = "FormView1";
            System.Web.UI.WebControls.FormView __ctrl1 = __ctrl;
            string[] __ctrl1_dataKeyNames1 = new string[] {
                    "Id"};
            __ctrl1.DataKeyNames = __ctrl1_dataKeyNames1;
            // Links to the data source by its ID string, so renaming SqlDataSource1 also requires
            // changing this value.
            __ctrl.DataSourceID = "SqlDataSource1";
            __ctrl.DefaultMode = System.Web.UI.WebControls.FormViewMode.Insert;
            // No wrapping table is rendered around the templates, so only the template markup
            // reaches the page.
            __ctrl.RenderOuterTable = false;
            this.__BuildControl__control65(__ctrl.EditRowStyle);
            this.__BuildControl__control66(__ctrl.InsertRowStyle);
            this.__BuildControl__control67(__ctrl.RowStyle);
            // Each handler is removed before being added, so each of the four inherited handlers
            // is subscribed exactly once. ItemInserting runs before InsertCommand, ItemInserted
            // and ItemUpdated after their commands, and DataBound after the template has been
            // bound.
            __ctrl.ItemInserting -= new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            __ctrl.ItemInserting += new System.Web.UI.WebControls.FormViewInsertEventHandler(this.FormView1_ItemInserting);
            __ctrl.ItemInserted -= new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            __ctrl.ItemInserted += new System.Web.UI.WebControls.FormViewInsertedEventHandler(this.FormView1_ItemInserted);
            __ctrl.ItemUpdated -= new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            __ctrl.ItemUpdated += new System.Web.UI.WebControls.FormViewUpdatedEventHandler(this.FormView1_ItemUpdated);
            __ctrl.DataBound -= new System.EventHandler(this.FormView1_DataBound);
            __ctrl.DataBound += new System.EventHandler(this.FormView1_DataBound);
            return __ctrl;
        }

        /// <summary>
        /// Builds form1 and its children in order: the data source, hdfId, hdfKind, then the
        /// FormView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            // Initial focus goes to the control with client id "btnSave", which exists in both
            // input templates because of its static ClientIDMode.
            __ctrl.DefaultFocus = "btnSave";
            // Submission goes through the parent window's onForm, which receives this frame's
            // window and the form id. The form posts only when that call returns a truthy value,
            // so the page expects to run inside a frame whose parent defines onForm.
            __ctrl.Attributes.Add("onsubmit", "return parent.onForm(window.frameElement.contentWindow, \'form1\')");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource __ctrl1;
            __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControlhdfId();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.HiddenField __ctrl3;
            __ctrl3 = this.__BuildControlhdfKind();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView __ctrl4;
            __ctrl4 = this.__BuildControlFormView1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }

        /// <summary>
        /// Calls InitializeCulture first so the request's culture is in place before any controls
        /// are created. It then adds the doctype and html opening, the head, the form, and the
        /// closing tags as children of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(app_oa_lore_adm_post_aspx __ctrl)
        {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE HTML>\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        /// <summary>
        /// Order matters here. The base setup runs first. The resource pointer must be set before
        /// the tree is built, since the head renderer and both input templates read slices from it.
        /// The dependencies are attached last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(app_oa_lore_adm_post_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(app_oa_lore_adm_post_aspx.__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed hash that identifies this page type to the framework, for example when
        /// checking view state. It stays the same for every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            return -1319835451;
        }

        /// <summary>
        /// Passes the request straight to the base page's processing pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
        #endregion
    }
}
