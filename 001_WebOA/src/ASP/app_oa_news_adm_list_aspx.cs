/*
 * Builds, on each request, the controls of the news administration list page: a head with styles
 * and scripts, a search bar, and a paged, sortable grid. The grid is fed by a SqlDataSource that
 * filters news rows by date range, category, keyword and sender. The search controls reach the
 * data source through ControlParameters, which are read when the select runs. Each grid column
 * evaluates its row to decide what the current user may see, edit or select, and edits and deletes
 * go back through the same data source, keyed on the row Id. Handlers such as Date1_Init,
 * CleanKeyword, SqlDataSource1_Selected, GridView1_DataBound and lbtDeleteAll_Click come from the
 * List base class and are only attached here. FrameworkInitialize drives construction by calling
 * __BuildControlTree, which builds the head and the form; the form builder then builds each
 * control in page order.
 */
namespace ASP {
    using System;
    using System.Data.Common;
    using System.Drawing;
    using System.Resources;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Collections.Specialized;
    using WebOA.App.OA.News.Adm;
    
    
    /// <summary>
    /// Handler for ~/App/OA/News/Adm/List.aspx. IRequiresSessionState gives its requests read and
    /// write session access, and IHttpHandler lets ASP.NET pass requests to ProcessRequest.
    /// </summary>
    public class app_oa_news_adm_list_aspx : WebOA.App.OA.News.Adm.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructed instance, so the string resource and the file dependency
        /// list are read only once per application domain. Later instances reuse the static values.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the page's string resource block, read in the constructor. FrameworkInitialize
        /// passes it to SetStringResourcePointer before the control tree is built.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped dependency on the page's own markup file. Every instance adds it in
        /// FrameworkInitialize, so the response is tied to that file.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public app_oa_news_adm_list_aspx() {
            // Each instance sets its own virtual path. Only the shared resource and dependency
            // values below are guarded by the static flag.
            this.AppRelativeVirtualPath = "~/App/OA/News/Adm/List.aspx";
            // Entered only while the static flag is false; once it is set it stays true for the
            // lifetime of the type.
            if ((global::ASP.app_oa_news_adm_list_aspx.@__initialized == false)) {
                global::ASP.app_oa_news_adm_list_aspx.@__stringResource = this.ReadStringResource();
                // The single dependency is the page's own markup path, the same string as
                // AppRelativeVirtualPath.
                string[] dependencies = new string[1];
                dependencies[0] = "~/App/OA/News/Adm/List.aspx";
                global::ASP.app_oa_news_adm_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised last, after both static values are assigned, so any instance
                // that sees it true finds them filled.
                global::ASP.app_oa_news_adm_list_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Typed access to the request's profile. The cast expects the configured profile type to
        /// be DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Shortcut to the HttpApplication serving this request, read from the current context on
        /// every access.
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../../content/weboa.min.css";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            @__ctrl.Href = "../../../../content/jquery.datetimepicker.css";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" tag name makes this a server-side head element that page code can reach.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The inline style gives input elements of class btn white text and no border, and
            // gives btn-primary inputs a fixed blue background. The !important marks let these
            // rules win over the linked stylesheets for button inputs.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

    <!-- weboa page css -->
    <link href=""../../../../plugins/select2/css/select2.min.css"" rel=""stylesheet"" type=""text/css"" />
    <!-- weboa page css -->
    <script type=""text/javascript"" src=""../../../../js/weboa.min.js""></script>

    <!-- weboa page js-->
    <script type=""text/javascript"" src=""../../../../plugins/select2/js/select2.full.min.js""></script>
    <script type=""text/javascript"" src=""../../../../plugins/i18n/jquery.ui.datepicker-zh-CN.js""></script>
    <script type=""text/javascript"" src=""../../../../plugins/datetimepicker/jquery.datetimepicker.full.min.js""></script>
    <!-- weboa page js-->
 " +
                        "\r\n            <style type=\"text/css\">\r\n                input.btn {\r\n          " +
                        "          display: inline-block;\r\n                    font-weight: 400 !importa" +
                        "nt;\r\n                    line-height: 1.5;\r\n                    font-size: 1rem;\r\n" +
                        "                 color: #ffffff !important;\r\n                    text-align: center;\r\n     " +
                        "               border: 0 !important;\r\n                    transition: color 0.15" +
                        "s ease-in-out,background-color 0.15s ease-in-out,border-color 0.15s ease-in-out" +
                        ",box-shadow 0.15s ease-in-out;\r\n                }\r\n                input.btn-pri" +
                        "mary {\r\n                color: #ffffff !important;\r\n                    backgrou" +
                        "nd-color: #5d78ff !important;\r\n                   }\r\n            </style>\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date1";
            // The empty default applies when the control yields null, and it is itself converted
            // to NULL.
            @__ctrl.DefaultValue = "";
            @__ctrl.Name = "Date1";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control8() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Date2";
            @__ctrl.Name = "Date2";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control9() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "ddl_Kind";
            @__ctrl.DefaultValue = "0";
            @__ctrl.Name = "Kind";
            // SelectedValue is the Code of the chosen kind, or '*' for the static catch-all item.
            @__ctrl.PropertyName = "SelectedValue";
            @__ctrl.Type = System.TypeCode.String;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control10() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "cbl_Limit";
            // Keeps an empty string as '' rather than NULL. The query concatenates @Limit, and
            // under SQL Server's default settings a NULL would make the whole LIKE pattern NULL,
            // so nothing would match.
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Limit";
            @__ctrl.PropertyName = "SelectedValue";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control11() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "Subject";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control12() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "FileName";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control13() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "AddresserText";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control14() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "tbx_Keyword";
            @__ctrl.Name = "Memo";
            @__ctrl.PropertyName = "Text";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ControlParameter @__BuildControl__control15() {
            global::System.Web.UI.WebControls.ControlParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ControlParameter();
            @__ctrl.ControlID = "Addresser";
            @__ctrl.Name = "Addresser";
            @__ctrl.PropertyName = "Value";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.ControlParameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.ControlParameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__parameter2);
            global::System.Web.UI.WebControls.ControlParameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__parameter3);
            global::System.Web.UI.WebControls.ControlParameter @__parameter4;
            @__parameter4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__parameter4);
            global::System.Web.UI.WebControls.ControlParameter @__parameter5;
            @__parameter5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__parameter5);
            global::System.Web.UI.WebControls.ControlParameter @__parameter6;
            @__parameter6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__parameter6);
            global::System.Web.UI.WebControls.ControlParameter @__parameter7;
            @__parameter7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__parameter7);
            global::System.Web.UI.WebControls.ControlParameter @__parameter8;
            @__parameter8 = this.@__BuildControl__control14();
            @__ctrl.Add(@__parameter8);
            global::System.Web.UI.WebControls.ControlParameter @__parameter9;
            @__parameter9 = this.@__BuildControl__control15();
            @__ctrl.Add(@__parameter9);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control17() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__parameter1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control19() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "OrderNo";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control20() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Subject";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control21() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Kind";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Priority";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control23() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Censor";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control24() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            // Same key parameter as the delete, filled from the edited row's Id key through the
            // original_ prefix.
            @__ctrl.Name = "original_Id";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__parameter1;
            @__parameter1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__parameter1);
            global::System.Web.UI.WebControls.Parameter @__parameter2;
            @__parameter2 = this.@__BuildControl__control20();
            @__ctrl.Add(@__parameter2);
            global::System.Web.UI.WebControls.Parameter @__parameter3;
            @__parameter3 = this.@__BuildControl__control21();
            @__ctrl.Add(@__parameter3);
            global::System.Web.UI.WebControls.Parameter @__parameter4;
            @__parameter4 = this.@__BuildControl__control22();
            @__ctrl.Add(@__parameter4);
            global::System.Web.UI.WebControls.Parameter @__parameter5;
            @__parameter5 = this.@__BuildControl__control23();
            @__ctrl.Add(@__parameter5);
            global::System.Web.UI.WebControls.Parameter @__parameter6;
            @__parameter6 = this.@__BuildControl__control24();
            @__ctrl.Add(@__parameter6);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // Also stored in the inherited field, so code in the List base class works with this
            // same instance.
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // The WHERE clause has three OR'd branches; AND binds tighter than OR, so each branch
            // stands whole. All three require a non-null Subject and share the same date, category
            // and sender tests. They differ only in what the keyword must match: AddresserText
            // LIKE @AddresserText, Subject LIKE '%'+@Subject+'%', or File0Name to File9Name
            // joined, NULLs as '', LIKE '%'+@FileName+'%'. The category test is Kind LIKE
            // REPLACE(@Kind,'*','') + @Limit. Kind '*' with '%' gives '%', which matches every
            // kind; '0101' with '%' gives '0101%'; '0101' unchecked gives '0101' alone.
            @__ctrl.SelectCommand = "SELECT WebOA_News.Id, WebOA_News.OrderNo, WebOA_News.Subject, WebOA_News.Addres" +
                "ser, WebOA_News.AddresserText, WebOA_News.SendTime, WebOA_News.ViewTime, WebOA_Ne" +
                "ws.ViewAmount, WebOA_News.RevertAmount, IsNull(WebOA_News.RecipientsText,\'全部用户" +
                "\') AS RecipientsText, WebOA_News.RuleRead, WebOA_News.RuleReadText, WebOA_News.Rul" +
                "eWriteText, WebOA_News.Kind, WebOA_News.Priority, WebOA_News.Censor, WebOA_NewsKin" +
                "d.Name AS KindName, WebOA_NewsKind.RuleWrite, WebOA_NewsKind.RuleManage FROM WebOA" +
                "_News INNER JOIN WebOA_NewsKind ON WebOA_News.Kind = WebOA_NewsKind.Code WHERE (NO" +
                "T (WebOA_News.Subject IS NULL)) AND (WebOA_News.AddresserText LIKE @AddresserText " +
                ") AND (DateDiff(day,@Date1,WebOA_News.SendTime) >= 0) AND (DateDiff(day,@Date2,We" +
                "bOA_News.SendTime) <= 0) AND (WebOA_News.Kind LIKE REPLACE(@Kind, \'*\', \'\') + @Lim" +
                "it) AND (WebOA_News.Addresser = REPLACE(@Addresser, \'*\', WebOA_News.Addresser)) O" +
                "R (NOT (WebOA_News.Subject IS NULL)) AND (WebOA_News.Subject LIKE \'%\' + @Subject " +
                "+ \'%\') AND (DateDiff(day,@Date1,WebOA_News.SendTime) >= 0) AND (DateDiff(day,@Dat" +
                "e2,WebOA_News.SendTime) <= 0) AND (WebOA_News.Kind LIKE REPLACE(@Kind, \'*\', \'\') + " +
                "@Limit) AND (WebOA_News.Addresser = REPLACE(@Addresser, \'*\', WebOA_News.Addresser" +
                ")) OR (NOT (WebOA_News.Subject IS NULL)) AND ISNULL(WebOA_News.File0Name,\'\') + ISN" +
                "ULL(WebOA_News.File1Name,\'\') + ISNULL(WebOA_News.File2Name,\'\') + ISNULL(WebOA_News" +
                ".File3Name,\'\') + ISNULL(WebOA_News.File4Name,\'\') + ISNULL(WebOA_News.File5Name,\'" +
                "\') + ISNULL(WebOA_News.File6Name,\'\') + ISNULL(WebOA_News.File7Name,\'\') + ISNULL(W" +
                "ebOA_News.File8Name,\'\') + ISNULL(WebOA_News.File9Name,\'\') LIKE \'%\' + @FileName " +
                "+ \'%\' AND (DateDiff(day,@Date1,WebOA_News.SendTime) >= 0) AND (DateDiff(day,@Date" +
                "2,WebOA_News.SendTime) <= 0) AND (WebOA_News.Kind LIKE REPLACE(@Kind, \'*\', \'\') + " +
                "@Limit) AND (WebOA_News.Addresser = REPLACE(@Addresser, \'*\', WebOA_News.Addresser" +
                ")) ORDER BY WebOA_News.Id DESC";
            // Deletes one row by its key. The @original_Id value is the row's Id taken from the
            // grid's DataKeys.
            @__ctrl.DeleteCommand = "DELETE FROM [WebOA_News] WHERE [Id] = @original_Id";
            // Old key values arrive with an original_ prefix, so key Id becomes @original_Id and
            // cannot collide with a new value of the same name in the update.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Writes back only five columns of the edited row, found by its original Id. Read-only
            // grid columns such as AddresserText and SendTime are never written.
            @__ctrl.UpdateCommand = "UPDATE WebOA_News SET OrderNo = @OrderNo, Subject = @Subject, Kind = @Kind, Prior" +
                "ity = @Priority, Censor = @Censor WHERE Id = @original_Id";
            // Lets the select run even when some parameters are NULL, such as FileName and
            // AddresserText on an empty keyword. Without this, a single NULL parameter would
            // cancel the whole query and the grid would come up empty.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.EnableViewState = false;
            this.@__BuildControl__control6(@__ctrl.SelectParameters);
            this.@__BuildControl__control16(@__ctrl.DeleteParameters);
            this.@__BuildControl__control18(@__ctrl.UpdateParameters);
            // Resolves the ConnWebOA entry from the connectionStrings configuration each time a
            // page instance is built.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it leaves exactly one subscription to Selected,
            // which fires after each select completes.
            @__ctrl.Selected -= new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlAddresser() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.Addresser = @__ctrl;
            @__ctrl.ID = "Addresser";
            @__ctrl.Init -= new System.EventHandler(this.Addresser_Init);
            @__ctrl.Init += new System.EventHandler(this.Addresser_Init);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl_Total() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl_Total = @__ctrl;
            // Applies the page's style sheet theme skin first, so the properties set after it take
            // precedence.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_Total";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Date1";
            // Fixed 80-pixel width, shared with Date2 so the two range boxes line up.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= new System.EventHandler(this.Date1_Init);
            @__ctrl.Init += new System.EventHandler(this.Date1_Init);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControlDate2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.Date2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Date2";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
            @__ctrl.CssClass = "border";
            @__ctrl.Init -= new System.EventHandler(this.Date2_Init);
            @__ctrl.Init += new System.EventHandler(this.Date2_Init);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "*";
            @__ctrl.Text = "*全部分类";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__item1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddl_Kind() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddl_Kind = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind";
            // Each change posts back at once, and CleanKeyword runs on SelectedIndexChanged during
            // that postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            // Keeps the static '*' item in front of the bound kinds instead of clearing it when
            // the list binds.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control25(@__ctrl.Items);
            // The list's data source is assigned only in this DataBinding handler, so its kinds
            // appear only when a DataBind call reaches this control.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBindingddl_Kind);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.CleanKeyword);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.CleanKeyword);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the kind list's data source at bind time. The rows returned by Web.Lib.MyCode must
        /// have Name and Code columns to fill the text and value fields.
        /// </summary>
        public void __DataBindingddl_Kind(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::WebOA.App.OA.News.Adm.List Container;
            Container = ((global::WebOA.App.OA.News.Adm.List)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = Web.Lib.MyCode("WebOA_NewsKind", "");
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "%";
            @__ctrl.Text = "包含子类";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__item1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxList @__BuildControlcbl_Limit() {
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxList();
            this.cbl_Limit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_Limit";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            this.@__BuildControl__control27(@__ctrl.Items);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "信息标题、附件名称、发布者：";
            @__ctrl.ToolTip = "查询条件：信息标题、附件名称、发布者";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltbx_Keyword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.tbx_Keyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tbx_Keyword";
            @__ctrl.ToolTip = "查询条件：信息标题或发布者";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            @__ctrl.CssClass = "border";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            @__ctrl.Text = "搜索";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "每页10条";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "20";
            @__ctrl.Text = "每页20条";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "50";
            @__ctrl.Text = "每页50条";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control35() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "每页100条";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__item1;
            @__item1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__item1);
            global::System.Web.UI.WebControls.ListItem @__item2;
            @__item2 = this.@__BuildControl__control33();
            @__ctrl.Add(@__item2);
            global::System.Web.UI.WebControls.ListItem @__item3;
            @__item3 = this.@__BuildControl__control34();
            @__ctrl.Add(@__item3);
            global::System.Web.UI.WebControls.ListItem @__item4;
            @__item4 = this.@__BuildControl__control35();
            @__ctrl.Add(@__item4);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control30() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPageSize";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            this.@__BuildControl__control31(@__ctrl.Items);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageSize_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Selects the current page size. The binding container is the pager row; its parent is the
        /// grid's inner table and its grandparent the GridView, hence Parent.Parent. With the
        /// initial PageSize of 20 the item "20" exists. A PageSize outside 10, 20, 50 and 100 has
        /// no matching item, and setting SelectedValue then throws.
        /// </summary>
        public void __DataBinding__control30(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow Container;
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageSize, System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control36() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPageIndex";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "border";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control36);
            @__ctrl.Init -= new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.Init += new System.EventHandler(this.ddlPageIndex_Init);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlPageIndex_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Selects the current page by the grid's zero-based PageIndex, so the list must already
        /// hold index strings "0", "1" and so on when this binds. For example, on the third page
        /// the value "2" must exist, or SelectedValue throws.
        /// </summary>
        public void __DataBinding__control36(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.WebControls.GridViewRow Container;
            Container = ((global::System.Web.UI.WebControls.GridViewRow)(@__ctrl.BindingContainer));
            @__ctrl.SelectedValue = System.Convert.ToString(((System.Web.UI.WebControls.GridView)(Container.Parent.Parent)).PageIndex, System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control37() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFirst";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "First";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "首页";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control38() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPrev";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Prev";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "上一页";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control39() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnNext";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Next";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "下一页";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control40() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnLast";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandArgument = "Last";
            @__ctrl.CommandName = "Page";
            @__ctrl.Text = "尾页";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control41() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbtDeleteAll";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.OnClientClick = "return confirm(\'您确定要批量删除选择的信息吗？\');";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("批量删除"));
            @__ctrl.Click -= new System.EventHandler(this.lbtDeleteAll_Click);
            @__ctrl.Click += new System.EventHandler(this.lbtDeleteAll_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt>\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dt>\r\n                    <dd >\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </dd>\r\n                </dl>\r\n            "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control44(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control43() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Id";
            @__ctrl.HeaderText = "编号";
            @__ctrl.InsertVisible = false;
            @__ctrl.ReadOnly = true;
            @__ctrl.SortExpression = "Id";
            this.@__BuildControl__control44(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control46(global::System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(90);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control47(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(global::System.Web.UI.WebControls.Style @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(90);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control45() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OrderNo";
            @__ctrl.HeaderText = "序号";
            @__ctrl.InsertVisible = false;
            @__ctrl.SortExpression = "OrderNo";
            // Both control style builders set a 90% width, so in edit mode the text box fills most
            // of the cell.
            this.@__BuildControl__control46(@__ctrl.ControlStyle);
            this.@__BuildControl__control48(@__ctrl.ControlStyle);
            this.@__BuildControl__control47(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control51() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TextBox1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(90);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the edit box from the row's Subject.
        /// </summary>
        public void __DataBinding__control51(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            // GetDataItem is non-null only while a data row is binding. When the row is rebuilt
            // from view state on postback, the box keeps its restored text instead.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control50(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.TextBox)(@__container.FindControl("TextBox1")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["Subject"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control53() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbt_Subject";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control53);
            return @__ctrl;
        }

        /// <summary>
        /// Builds a client click that opens the item in a parent-frame tab, then returns false so
        /// no postback follows. Double quotes in the subject become two single quotes, so they
        /// cannot close the script's string literal early. For example, Id 42 with subject Plan "B"
        /// gives the tab id "NewsRead42", a title ending in Plan ''B'', and the address
        /// OA/News/Adm/Post.aspx?mode=read&amp;id=42.
        /// </summary>
        public void __DataBinding__control53(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.OnClientClick = System.Convert.ToString(("parent.addTab(\"NewsRead" + (this.Eval("Id") + ("\", \"阅读：" + (this.Eval("Subject").ToString().Replace("\"", "\'\'") + ("\", \"OA/News/Adm/Post.aspx?mode=read&id=" + (this.Eval("Id") + "\", \"\");return false;")))))), System.Globalization.CultureInfo.CurrentCulture);
            // Only the link text depends on a live data item; the click script above is set on
            // every binding.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control52(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(@__container.FindControl("lbt_Subject")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["Subject"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control49() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control50), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control50));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control52), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control52));
            @__ctrl.HeaderText = "标\u3000\u3000题";
            @__ctrl.SortExpression = "Subject";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControl__control56() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_Kind0";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Code";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control56);
            return @__ctrl;
        }

        /// <summary>
        /// Offers only the kinds that Web.Lib.MyCode returns for the RuleWrite column, the current
        /// user name and 1, then preselects the row's Kind.
        /// </summary>
        public void __DataBinding__control56(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.DataSource = Web.Lib.MyCode("WebOA_NewsKind", "", "RuleWrite", base.User.Identity.Name, 1);
            if ((this.Page.GetDataItem() != null)) {
                // The row's Kind must be among the bound items; otherwise the list cannot select
                // it and binding fails.
                @__ctrl.SelectedValue = System.Convert.ToString(this.Eval("Kind"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control55(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control55(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.DropDownList)(@__container.FindControl("ddl_Kind0")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["Kind"] = @__ctrl.SelectedValue;
            }
            return @__extractedValues;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control58() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            return @__ctrl;
        }

        /// <summary>
        /// Shows KindName, the joined kind name, rather than the stored code.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("KindName"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control57(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control57(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label2")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["KindName"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control54() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control55), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control55));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control57), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control57));
            @__ctrl.HeaderText = "类别";
            @__ctrl.SortExpression = "KindName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBoxField @__BuildControl__control59() {
            global::System.Web.UI.WebControls.CheckBoxField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBoxField();
            @__ctrl.DataField = "Censor";
            @__ctrl.HeaderText = "审核";
            @__ctrl.SortExpression = "Censor";
            this.@__BuildControl__control60(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control63() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control63);
            return @__ctrl;
        }

        /// <summary>
        /// Shows at most 3 characters of the recipient text plus an ellipsis, so 'ABCDEF' becomes
        /// 'ABC…' while 'ABC' stays whole. The query substitutes a fixed label for a NULL
        /// RecipientsText, so ToString always has text to cut.
        /// </summary>
        public void __DataBinding__control63(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString((this.Eval("RecipientsText").ToString().Length <= 3 ? this.Eval("RecipientsText").ToString() : (this.Eval("RecipientsText").ToString().Substring(0, 3) + "…")), System.Globalization.CultureInfo.CurrentCulture);
            if ((this.Page.GetDataItem() != null)) {
                // The tooltip carries the full text, so the shortened label can still be read in
                // full on hover.
                @__ctrl.ToolTip = System.Convert.ToString(this.Eval("RecipientsText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control62(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control62(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label4")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["RecipientsText"] = @__ctrl.ToolTip;
            }
            return @__extractedValues;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control65() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label14";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control65);
            return @__ctrl;
        }

        /// <summary>
        /// Normal mode cuts at 4 characters instead: 'ABCDEF' shows as 'ABCD…', and a 4-character
        /// value is shown whole.
        /// </summary>
        public void __DataBinding__control65(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString((this.Eval("RecipientsText").ToString().Length <= 4 ? this.Eval("RecipientsText").ToString() : (this.Eval("RecipientsText").ToString().Substring(0, 4) + "…")), System.Globalization.CultureInfo.CurrentCulture);
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.ToolTip = System.Convert.ToString(this.Eval("RecipientsText"), System.Globalization.CultureInfo.CurrentCulture);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control64(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control64(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("Label14")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["RecipientsText"] = @__ctrl.ToolTip;
            }
            return @__extractedValues;
        }

        /// <summary>
        /// Fixed 65-pixel width holds the shortened recipient text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control66(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(65);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control61() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control62), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control62));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control64), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control64));
            @__ctrl.HeaderText = "发布范围";
            @__ctrl.SortExpression = "RecipientsText";
            this.@__BuildControl__control66(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control68(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control67() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AddresserText";
            @__ctrl.HeaderText = "发布者";
            @__ctrl.SortExpression = "AddresserText";
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control68(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control70(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control69() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "发布时间";
            @__ctrl.SortExpression = "SendTime";
            @__ctrl.ReadOnly = true;
            this.@__BuildControl__control70(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control72(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(120);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control71() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "ViewTime";
            @__ctrl.HeaderText = "最后浏览时间";
            @__ctrl.SortExpression = "ViewTime";
            @__ctrl.ReadOnly = true;
            @__ctrl.Visible = false;
            this.@__BuildControl__control72(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control75() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control75);
            return @__ctrl;
        }

        /// <summary>
        /// Shows the view count and sets a mouseover that calls parent.tip. Eval's format string
        /// puts RuleReadText into {0}, so a value 'x, y' yields a tip whose text ends in x, y.
        /// </summary>
        public void __DataBinding__control75(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", System.Convert.ToString(this.Eval("RuleReadText", "parent.tip(window.frameElement.contentWindow, this, \"浏览者：{0}\")"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control74(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control74(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["ViewAmount"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control77() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblViewAmount";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control77);
            return @__ctrl;
        }

        /// <summary>
        /// Same text and mouseover as the edit-mode label.
        /// </summary>
        public void __DataBinding__control77(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("ViewAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", System.Convert.ToString(this.Eval("RuleReadText", "parent.tip(window.frameElement.contentWindow, this, \"浏览者：{0}\")"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control76(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control76(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblViewAmount")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["ViewAmount"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control78(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control73() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control74), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control74));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control76), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control76));
            @__ctrl.HeaderText = "浏览";
            @__ctrl.SortExpression = "ViewAmount";
            this.@__BuildControl__control78(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control81() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRevertAmount";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control81);
            return @__ctrl;
        }

        /// <summary>
        /// Shows the comment count, with a mouseover that passes RuleWriteText through parent.tip.
        /// </summary>
        public void __DataBinding__control81(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RevertAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", System.Convert.ToString(this.Eval("RuleWriteText", "parent.tip(window.frameElement.contentWindow, this, \"评论者：{0}\")"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control80(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control80(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblRevertAmount")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["RevertAmount"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control83() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRevertAmount";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control83);
            return @__ctrl;
        }

        public void __DataBinding__control83(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Convert.ToString(this.Eval("RevertAmount"), System.Globalization.CultureInfo.CurrentCulture);
            }
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onmouseover", System.Convert.ToString(this.Eval("RuleWriteText", "parent.tip(window.frameElement.contentWindow, this, \"评论者：{0}\")"), System.Globalization.CultureInfo.CurrentCulture));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control82(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control82(System.Web.UI.Control @__container) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(@__container.FindControl("lblRevertAmount")));
            System.Collections.Specialized.IOrderedDictionary @__extractedValues;
            @__extractedValues = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                @__extractedValues["RevertAmount"] = @__ctrl.Text;
            }
            return @__extractedValues;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control84(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control79() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control80), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control80));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control82), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control82));
            @__ctrl.HeaderText = "评论";
            @__ctrl.SortExpression = "RevertAmount";
            @__ctrl.Visible = false;
            this.@__BuildControl__control84(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control87() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton1";
            @__ctrl.CausesValidation = true;
            @__ctrl.CommandName = "Update";
            @__ctrl.Text = "更新";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control88() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LinkButton2";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Cancel";
            @__ctrl.Text = "取消";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control86(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Edit link; command Edit switches this row into its edit templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control90() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbt_Edit";
            @__ctrl.CausesValidation = false;
            @__ctrl.CommandName = "Edit";
            @__ctrl.ForeColor = global::System.Drawing.Color.Blue;
            @__ctrl.Text = "编辑";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control90);
            return @__ctrl;
        }

        /// <summary>
        /// Shown only when three tests hold: the row's Addresser equals the signed-in user name,
        /// the item has fewer than 15 views, and Web.Lib.InRule accepts the user for the kind's
        /// RuleWrite value with 1. An own item with 14 views and write rights shows the link; at 15
        /// views it is hidden. ViewAmount must convert to an integer. Because &amp;&amp;
        /// short-circuits, InRule is called only for the user's own items under 15 views.
        /// </summary>
        public void __DataBinding__control90(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Visible = ((this.Eval("Addresser").ToString() == base.User.Identity.Name) 
                        && (System.Convert.ToInt32(this.Eval("ViewAmount").ToString()) 
                            < 15) 
                        && Web.Lib.InRule(this.Eval("RuleWrite").ToString(), base.User.Identity.Name, 1));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control91() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbt_Modify";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("修改"));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control91);
            return @__ctrl;
        }

        public void __DataBinding__control91(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Visible = ((this.Eval("Addresser").ToString() == base.User.Identity.Name) 
                        && (System.Convert.ToInt32(this.Eval("ViewAmount").ToString()) 
                            < 15) 
                        && Web.Lib.InRule(this.Eval("RuleWrite").ToString(), base.User.Identity.Name, 1));
            // Instead of editing inside the grid, opens Post.aspx in edit mode in a parent tab
            // named NewsEdit plus the Id. Quotes in the subject are escaped as in the read link,
            // and return false stops the postback.
            @__ctrl.OnClientClick = System.Convert.ToString(("parent.addTab(\"NewsEdit" + (this.Eval("Id") + ("\", \"修改：" + (this.Eval("Subject").ToString().Replace("\"", "\'\'") + ("\", \"OA/News/Adm/Post.aspx?mode=edit&id=" + (this.Eval("Id") + "\", \"\");return false;")))))), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control89(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control92(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = false;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control93(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(60);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control85() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control86), null);
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control89), null);
            @__ctrl.HeaderText = "管理";
            // The header cell is suppressed, so the header text is not shown.
            @__ctrl.ShowHeader = false;
            this.@__BuildControl__control92(@__ctrl.HeaderStyle);
            this.@__BuildControl__control93(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control96() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control96);
            return @__ctrl;
        }

        /// <summary>
        /// Enables selection when the row is the user's own item with fewer than 15 views. For any
        /// row, it also enables selection when InRule accepts the user for the kind's RuleManage
        /// value with 0, or the user is in role OaNewsAdmin or OaAdmin. So another user's item with
        /// 3 views is selectable only for a manager or a member of either role. A disabled box is
        /// not submitted by the browser, so after postback it reads as unchecked.
        /// </summary>
        public void __DataBinding__control96(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Enabled = (((this.Eval("Addresser").ToString() == base.User.Identity.Name) 
                        && (System.Convert.ToInt32(this.Eval("ViewAmount").ToString()) 
                            < 15)) 
                        || ((Web.Lib.InRule(this.Eval("RuleManage").ToString(), base.User.Identity.Name, 0) 
                        || System.Web.Security.Roles.IsUserInRole("OaNewsAdmin")) 
                        || System.Web.Security.Roles.IsUserInRole("OaAdmin")));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control95(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control98() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbxCheckAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckAll(this)");
            @__ctrl.ToolTip = "全选/全不选";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control97(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control100() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbxCheck";
            @__ctrl.ToolTip = "选择";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control100);
            return @__ctrl;
        }

        /// <summary>
        /// Same enabling rule as the edit-mode box.
        /// </summary>
        public void __DataBinding__control100(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            @__ctrl.Enabled = (((this.Eval("Addresser").ToString() == base.User.Identity.Name) 
                        && (System.Convert.ToInt32(this.Eval("ViewAmount").ToString()) 
                            < 15)) 
                        || ((Web.Lib.InRule(this.Eval("RuleManage").ToString(), base.User.Identity.Name, 0) 
                        || System.Web.Security.Roles.IsUserInRole("OaNewsAdmin")) 
                        || System.Web.Security.Roles.IsUserInRole("OaAdmin")));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control99(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control101(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(20);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control94() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.EditItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control95), null);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control97));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control99), null);
            @__ctrl.HeaderText = "选择";
            this.@__BuildControl__control101(@__ctrl.ItemStyle);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control42(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundField @__field1;
            @__field1 = this.@__BuildControl__control43();
            @__ctrl.Add(@__field1);
            global::System.Web.UI.WebControls.BoundField @__field2;
            @__field2 = this.@__BuildControl__control45();
            @__ctrl.Add(@__field2);
            global::System.Web.UI.WebControls.TemplateField @__field3;
            @__field3 = this.@__BuildControl__control49();
            @__ctrl.Add(@__field3);
            global::System.Web.UI.WebControls.TemplateField @__field4;
            @__field4 = this.@__BuildControl__control54();
            @__ctrl.Add(@__field4);
            global::System.Web.UI.WebControls.CheckBoxField @__field5;
            @__field5 = this.@__BuildControl__control59();
            @__ctrl.Add(@__field5);
            global::System.Web.UI.WebControls.TemplateField @__field6;
            @__field6 = this.@__BuildControl__control61();
            @__ctrl.Add(@__field6);
            global::System.Web.UI.WebControls.BoundField @__field7;
            @__field7 = this.@__BuildControl__control67();
            @__ctrl.Add(@__field7);
            global::System.Web.UI.WebControls.BoundField @__field8;
            @__field8 = this.@__BuildControl__control69();
            @__ctrl.Add(@__field8);
            global::System.Web.UI.WebControls.BoundField @__field9;
            @__field9 = this.@__BuildControl__control71();
            @__ctrl.Add(@__field9);
            global::System.Web.UI.WebControls.TemplateField @__field10;
            @__field10 = this.@__BuildControl__control73();
            @__ctrl.Add(@__field10);
            global::System.Web.UI.WebControls.TemplateField @__field11;
            @__field11 = this.@__BuildControl__control79();
            @__ctrl.Add(@__field11);
            global::System.Web.UI.WebControls.TemplateField @__field12;
            @__field12 = this.@__BuildControl__control85();
            @__ctrl.Add(@__field12);
            global::System.Web.UI.WebControls.TemplateField @__field13;
            @__field13 = this.@__BuildControl__control94();
            @__ctrl.Add(@__field13);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control102(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "grid_head";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control103(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_even";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control104(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control105(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control106(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control107(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Font.Bold = true;
            @__ctrl.CssClass = "grid_head";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control108(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_body";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control109(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "grid_foot";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Replaces the default pager with the template built above.
            @__ctrl.PagerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29));
            @__ctrl.ID = "GridView1";
            @__ctrl.AutoGenerateColumns = false;
            // Keeps Id, Addresser and Subject for each row in DataKeys. Id is the key that becomes
            // @original_Id for update and delete.
            @__ctrl.DataKeyNames = new string[3] {
                    "Id",
                    "Addresser",
                    "Subject"};
            // The data source is looked up by this ID from the grid's naming container, which the
            // two controls share.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.AllowPaging = true;
            // Initial page size. It must be one of the pager list's values 10, 20, 50 or 100 for
            // the page size binding to succeed.
            @__ctrl.PageSize = 20;
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "table";
            this.@__BuildControl__control42(@__ctrl.Columns);
            this.@__BuildControl__control102(@__ctrl.HeaderStyle);
            // A second header builder sets the same bold and grid_head values again.
            this.@__BuildControl__control107(@__ctrl.HeaderStyle);
            this.@__BuildControl__control103(@__ctrl.AlternatingRowStyle);
            // Edit, empty-data, footer and selected rows all share the grid_foot class.
            this.@__BuildControl__control104(@__ctrl.EditRowStyle);
            this.@__BuildControl__control105(@__ctrl.EmptyDataRowStyle);
            this.@__BuildControl__control106(@__ctrl.FooterStyle);
            this.@__BuildControl__control108(@__ctrl.RowStyle);
            this.@__BuildControl__control109(@__ctrl.SelectedRowStyle);
            // GridView1_DataBound runs after each binding; removing the handler first leaves a
            // single subscription.
            @__ctrl.DataBound -= new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // Pressing Enter in any field clicks btnSearch. The onsubmit script calls parent.popup
            // for this frame and returns true, so the submission still goes ahead.
            @__ctrl.DefaultButton = "btnSearch";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onsubmit", "parent.popup(window.frameElement.contentWindow);return true;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl1;
            @__ctrl1 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.@__BuildControlAddresser();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The search bar is a dl: the dt holds the total label and the dd holds every filter
            // control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>"));
            global::System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllbl_Total();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</dt>\r\n            <dd>\r\n                从"));
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlDate1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                到"));
            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlDate2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.@__BuildControlddl_Kind();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl7;
            @__ctrl7 = this.@__BuildControlcbl_Limit();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n&nbsp;"));
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltbx_Keyword();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </dd>\r\n        </dl>\r\n        "));
            global::System.Web.UI.WebControls.GridView @__ctrl11;
            @__ctrl11 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.app_oa_news_adm_list_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.app_oa_news_adm_list_aspx.@__stringResource, 0);
            // The control tree must exist before the page lifecycle continues, since the handlers
            // and parameters above refer to these controls.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.app_oa_news_adm_list_aspx.@__fileDependencies);
            // Turns on validation of form, query string and cookie input. It is applied when those
            // collections are first read, so markup-like text posted in the keyword box raises an
            // exception instead of reaching the query.
            this.Request.ValidateInput();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1568779324;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
