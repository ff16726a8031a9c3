/*
 * Builds the page that shows one mail record and lets the reader add a quick reply.
 * FrameworkInitialize points the page at the shared string resource, then calls
 * __BuildControlTree, which nests the head and form1; form1 holds SqlDataSource1 and then
 * FormView1, whose DataSourceID ties it to that source. SqlDataSource1 selects the row whose Id
 * matches the id query-string value and whose Censor column is 1. FormView1's item template binds
 * that row's subject, body, send time, sender, recipients, reply count and comments into labels
 * and buttons, and sends button clicks to inherited handlers. The UpdateCommand appends a comment
 * and increments the reply count of the row with that same id, and static fields loaded by the
 * first constructor call are reused by every later instance.
 */
namespace ASP {
    
    
    /// <summary>
    /// app_oa_mail_view_aspx 的页面代码。
    /// </summary>
    public class app_oa_mail_view_aspx : WebOA.App.OA.Mail.View, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// 页面的配置文件。
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile; if the configured profile object has
            // another type, the cast throws InvalidCastException.
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// 应用程序实例。
        /// </summary>
        protected global::System.Web.HttpApplication ApplicationInstance {
            // Returns the HttpApplication that is serving the current request, reached through the
            // page's Context.
            get {
                return this.Context.ApplicationInstance;
            }
        }
        
        /// <summary>
        /// Creates the head's title element with no text of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the stylesheet link. The href is relative to the page's URL, so from
        /// ~/App/OA/Mail/View.aspx it climbs three folders, App/OA/Mail, and lands on
        /// ~/content/weboa.min.css.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlLink __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            @__ctrl.Href = "../../../content/weboa.min.css";
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in order: the title, the stylesheet link, then a block of literal
        /// markup read from the shared string resource. That read only works because
        /// FrameworkInitialize sets the resource pointer before it builds the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(124557, 1611, false));
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the Comment update parameter with no source and no default, so its value has to
        /// be assigned on UpdateParameters before an update runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control6() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Comment";
            return @__ctrl;
        }

        /// <summary>
        /// Alarm is compared with the text '1' in the UpdateCommand. Any other value, including
        /// null, fails that test and takes the ELSE branch, which strips the sender from RuleRead.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control7() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Alarm";
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds original_Id, the parameter in the UPDATE's WHERE clause, to the id query-string
        /// value converted to Int32. The update therefore targets the row whose Id came in the URL,
        /// the same row the SELECT shows. A non-numeric id fails the Int32 conversion.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter __BuildControl__control8() {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "original_Id";
            @__ctrl.QueryStringField = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdateParameters with Comment, Alarm and original_Id. SqlDataSource matches them
        /// to the @-placeholders in the UpdateCommand by name, so their order only sets how they
        /// are listed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.Parameter __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);

            System.Web.UI.WebControls.QueryStringParameter __ctrl3;
            __ctrl3 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.QueryStringParameter __BuildControl__control10() {
            System.Web.UI.WebControls.QueryStringParameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.QueryStringParameter();
            @__ctrl.Name = "Id";
            @__ctrl.QueryStringField = "id";
            @__ctrl.Type = System.TypeCode.Int32;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.QueryStringParameter __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates SqlDataSource1 and stores it in the page field before configuring it, so any
        /// code that reads the field gets the same instance that form1 holds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // Old-value parameters are named original_ plus the field name. The key Id becomes
            // original_Id, which is the name the UPDATE's WHERE clause uses.
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Selects one mail by Id, but only when its Censor column is 1. A row with any other
            // Censor value, or an id with no match, leaves FormView1 with no row to show. The ten
            // FileNName and FileNSize column pairs run from 0 to 9.
            @__ctrl.SelectCommand = "SELECT Id, Kind, Priority, Subject, Body, BodySize, Comment, Url, Recipients," +
                "RecipientsText, Addresser, AddresserText, SendTime, RevertAmount, File0Name, Fi" +
                "le0Size, File1Name, File1Size, File2Name, File2Size, File3Name, File3Size, File" +
                "4Name, File4Size, File5Name, File5Size, File6Name, File6Size, File7Name, File7S" +
                "ize, File8Name, File8Size, File9Name, File9Size FROM WebOA_Mail WHERE (Id = @Id" +
                ") AND (Censor = 1)";
            // Appends @Comment to the stored comment, treating a NULL column as empty text. If
            // @Alarm is '1', RuleRead is cleared; otherwise the text ',' plus the row's Addresser
            // is removed from it. For example, ',u1,u2' with Addresser 'u2' becomes ',u1'. The
            // statement also stamps RevertTime with the database server's current time and adds
            // one to RevertAmount, counting NULL as 0, so a first reply sets it to 1.
            @__ctrl.UpdateCommand = "UPDATE [WebOA_Mail] SET [Comment] = IsNull([Comment],\'\') + @Comment, RuleRead = " +
                "(CASE WHEN @Alarm = \'1\' THEN \'\' ELSE REPLACE(RuleRead,\',\' + Addresser,\'\') END),"
                +" RevertTime = getdate(), RevertAmount = ISNULL(RevertAmount,0) + 1 WHERE [Id] " +
                "= @original_Id";
            this.__BuildControl__control5(@__ctrl.UpdateParameters);
            this.__BuildControl__control9(@__ctrl.SelectParameters);
            // Looks up the ConnWebOA entry in the connectionStrings configuration each time the
            // control is built.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            // Removing the handler before adding it keeps SqlDataSource1_Init subscribed exactly
            // once on this control.
            @__ctrl.Init -= new System.EventHandler(this.SqlDataSource1_Init);
            @__ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the insert template with whitespace only, so insert mode would render no fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Creates the bold, large subject label. ApplyStyleSheetSkin runs before the font
        /// settings, so those explicit settings take precedence over any stylesheet-theme skin
        /// values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SubjectLabel";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the label data-binds inside FormView1's item. It fills the text only when the
        /// current data item is non-null, and it HTML-encodes the subject, so a subject containing
        /// &lt; or &amp; shows those characters literally.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                   
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));

            }
        }
        
        /// <summary>
        /// Creates the literal that receives the mail body. A Literal renders its text with no
        /// wrapping element of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControl__control14() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltlBody";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies the Body column into the literal as text converted under the current culture,
        /// only when a current data item exists.
        /// </summary>
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                   
                @__ctrl.Text = System.Convert.ToString(this.Eval("Body"), System.Globalization.CultureInfo.CurrentCulture);

            }
        }
        
        /// <summary>
        /// Creates the reply button. It has no server Click handler, and the client script set
        /// during data binding ends with return false, so a click runs the script without posting
        /// back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control15() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RevertMail";
            @__ctrl.ImageUrl = "~/Content/Images/weboa/iconMailRevert.png";
            @__ctrl.ToolTip = "回复邮件";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the client-side call parent.addTab(tabId, title, url, '') from the bound row.
        /// Unlike the label handlers, it does not test GetDataItem before calling Eval.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            // Example: Id 42 and subject Hi give the tab id MailRevert42, the title 回复邮件：Hi and
            // the URL OA/Mail/Post.aspx?recipients=…&recipientstext=…&subject=Hi. Each query value
            // is URL-encoded first so it stays a single query field, then JavaScript-encoded so a
            // quote cannot close the single-quoted literal. The string casts require Addresser,
            // AddresserText and Subject to hold text; a database NULL reaches Eval as DBNull, and
            // the cast throws.
            @__ctrl.OnClientClick = System.Convert.ToString((("parent.addTab(\'MailRevert" + this.Eval("Id"))
                            + ("\',\'回复邮件：" + System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture)))
                            + ("\',\'OA/Mail/Post.aspx?recipients=" + System.Web.HttpUtility.JavaScriptStringEncode(this.Server.UrlEncode(((string)(this.Eval("Addresser"))))))
                            + ("&recipientstext=" + System.Web.HttpUtility.JavaScriptStringEncode(this.Server.UrlEncode(((string)(this.Eval("AddresserText"))))))
                            + ("&subject=" + System.Web.HttpUtility.JavaScriptStringEncode(this.Server.UrlEncode(((string)(this.Eval("Subject")))))) + "\',\'\');return false;"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the forward button. A click posts back to the inherited TransmitMail_Click, and
        /// the -=/+= pair leaves exactly one subscription. The ~ in ImageUrl resolves against the
        /// application root.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control16() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TransmitMail";
            @__ctrl.ImageUrl = "~/Content/Images/weboa/iconMailTransmit.png";
            @__ctrl.ToolTip = "转发邮件";
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.TransmitMail_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.TransmitMail_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the archive button, wired the same way to the inherited SaveMail_Click on
        /// post-back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control17() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SaveMail";
            @__ctrl.ImageUrl = "~/Content/Images/weboa/iconMailSave.png";
            @__ctrl.ToolTip = "邮件归档";
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.SaveMail_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.SaveMail_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the delete button, wired the same way to the inherited DeleteMail_Click on
        /// post-back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control18() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "DeleteMail";
            @__ctrl.ImageUrl = "~/Content/Images/weboa/iconMailDelete.png";
            @__ctrl.ToolTip = "删除邮件";
            @__ctrl.Click -= new System.Web.UI.ImageClickEventHandler(this.DeleteMail_Click);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.DeleteMail_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SendTime";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control19);
            return @__ctrl;
        }
        
        /// <summary>
        /// Formats SendTime as the long date, the weekday name in parentheses, then the short time,
        /// all under the current thread culture. When Eval is given a format, a NULL SendTime
        /// yields empty text rather than an error.
        /// </summary>
        public void __DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("SendTime", "{0:D}({0:dddd}){0:t}"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AddresserText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
            return @__ctrl;
        }
        
        /// <summary>
        /// Prefixes the sender's display name with 发件人： through the Eval format string, then
        /// HTML-encodes the whole result. A NULL AddresserText gives an empty label, not a bare
        /// prefix, because a formatted Eval returns empty text for DBNull. The tooltip shows the
        /// Addresser value.
        /// </summary>
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("AddresserText", "发件人：{0}"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("Addresser"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control21() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RecipientText";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// Works like the sender label: RecipientsText gets the 收件人： prefix and is HTML-encoded,
        /// and the tooltip shows the Recipients value. A NULL RecipientsText again leaves the label
        /// empty.
        /// </summary>
        public void __DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("RecipientsText", "收件人：{0}"), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.ToolTip = System.Convert.ToString(this.Eval("Recipients"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Static blue caption that is never data-bound. Followed by the literal 共, lblRevert and
        /// 条, it forms a count line; with RevertAmount 3 it reads 邮件回复信息共3条.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control22() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            @__ctrl.Text = "邮件回复信息";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblRevert";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control23);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows RevertAmount as text when a data item exists. A NULL count converts to an empty
        /// string, so the count line reads 共条 with no number.
        /// </summary>
        public void __DataBinding__control23(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                   
                @__ctrl.Text = System.Convert.ToString(this.Eval("RevertAmount"), System.Globalization.CultureInfo.CurrentCulture);

            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control24() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblComment";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(92D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control24);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the Comment column, the text the UPDATE appends each reply to, once a data item
        /// exists.
        /// </summary>
        public void __DataBinding__control24(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.FormView Container;
            Container = ((System.Web.UI.WebControls.FormView)(@__ctrl.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                   
                @__ctrl.Text = System.Convert.ToString(this.Eval("Comment"), System.Globalization.CultureInfo.CurrentCulture);

            }
        }
        
        /// <summary>
        /// Multi-line box for the quick reply, 100 pixels high and 97 percent wide. cvComment
        /// refers to it by its ID, tbx_Comment, so renaming it means changing the validator's
        /// ControlToValidate too.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control25() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbx_Comment";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 200;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(97D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Quick-reply button in validation group insert. A click validates only that group's
        /// validators, cvComment here, and then raises the inherited SubmitButton_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControl__control26() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SubmitButton";
            @__ctrl.Text = "快速回复";
            @__ctrl.ValidationGroup = "insert";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Click -= new System.EventHandler(this.SubmitButton_Click);
            @__ctrl.Click += new System.EventHandler(this.SubmitButton_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Validates tbx_Comment in the browser through the script function CheckLength.
        /// ValidateEmptyText makes it run on an empty box too, which a CustomValidator otherwise
        /// skips. With Display set to None it renders no inline message text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControl__control27() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cvComment";
            @__ctrl.ClientValidationFunction = "CheckLength";
            @__ctrl.ControlToValidate = "tbx_Comment";
            @__ctrl.ErrorMessage = "快速回复内容不能空且小于500个字符";
            @__ctrl.ValidationGroup = "insert";
            @__ctrl.ValidateEmptyText = true;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds FormView1's item template in display order: subject, body, a resource literal,
        /// the four action buttons separated by non-breaking spaces, send time, sender, recipients,
        /// the reply-count line, the comment text, and the quick-reply box, button and validator.
        /// The literal strings carry the dl, ul and li markup around each control, so moving a
        /// control also means moving the literals that open and close its list item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <dl class=\"dl\">\r\n                    <dt class=\"pct80\">\r\n    " +
                        "                    <ul class=\"ul\">\r\n                            <li class" +
                        "=\"form_head aligncenter\">\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"li\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl2);
            // The markup between the body and the buttons comes from the shared string resource
            // rather than an inline string.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(126168, 371, true));
            System.Web.UI.WebControls.ImageButton __ctrl3;
            __ctrl3 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;"));
            System.Web.UI.WebControls.ImageButton __ctrl4;
            __ctrl4 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;"));
            System.Web.UI.WebControls.ImageButton __ctrl5;
            __ctrl5 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;"));
            System.Web.UI.WebControls.ImageButton __ctrl6;
            __ctrl6 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"li\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"li\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"li\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"form" +
                        "_menu aligncenter\">\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("共"));
            System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("条\r\n                            </li>\r\n                            <li class=\"li\"" +
                        ">\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li class=\"li ali" +
                        "gncenter\">\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl13;
            __ctrl13 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button __ctrl14;
            __ctrl14 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.CustomValidator __ctrl15;
            __ctrl15 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </li>\r\n                        </ul>\r\n              " +
                        "      </dt>\r\n                </dl>\r\n            "));
        }
        
        /// <summary>
        /// Reads values back for two-way binding. It finds SubjectLabel, ltlBody, lblRevert and
        /// lblComment in the container and stores each found control's text under its column name,
        /// skipping any that are not found. All values are strings taken from the controls, so
        /// RevertAmount comes back as text such as "3". Subject comes back HTML-encoded, as its
        /// label holds it: a&amp;b returns as a&amp;amp;b.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary __ExtractValues__control12(System.Web.UI.Control __container) {
            System.Web.UI.WebControls.Label SubjectLabel;
            SubjectLabel = ((System.Web.UI.WebControls.Label)(__container.FindControl("SubjectLabel")));
            System.Web.UI.WebControls.Literal ltlBody;
            ltlBody = ((System.Web.UI.WebControls.Literal)(__container.FindControl("ltlBody")));
            System.Web.UI.WebControls.Label lblRevert;
            lblRevert = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblRevert")));
            System.Web.UI.WebControls.Label lblComment;
            lblComment = ((System.Web.UI.WebControls.Label)(__container.FindControl("lblComment")));
            System.Collections.Specialized.OrderedDictionary __values;
            __values = new System.Collections.Specialized.OrderedDictionary();
            if ((SubjectLabel != null)) {
                __values["Subject"] = SubjectLabel.Text;
            }
            if ((ltlBody != null)) {
                __values["Body"] = ltlBody.Text;
            }
            if ((lblRevert != null)) {
                __values["RevertAmount"] = lblRevert.Text;
            }
            if ((lblComment != null)) {
                __values["Comment"] = lblComment.Text;
            }
            return __values;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Creates FormView1 and stores it in its field before setting it up. Only the item
        /// template has a value-extraction method; the insert and edit templates hold whitespace
        /// only. DataKeyNames exposes Id and Subject as the bound row's keys. After binding,
        /// DataBound raises the inherited FormView1_DataBound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FormView __BuildControlFormView1() {
            System.Web.UI.WebControls.FormView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FormView();
            this.FormView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.InsertItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), new System.Web.UI.ExtractTemplateValuesMethod(this.__ExtractValues__control12));
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), null);
            @__ctrl.ID = "FormView1";
            // Key order matters to code that reads DataKey values by index: Id is at index 0 and
            // Subject at index 1.
            @__ctrl.DataKeyNames = new string[] {
                    "Id",
                    "Subject"};
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.DataBound -= new System.EventHandler(this.FormView1_DataBound);
            @__ctrl.DataBound += new System.EventHandler(this.FormView1_DataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 with the data source ahead of the view. Both sit under the page's naming
        /// container, which is where FormView1 looks up SqlDataSource1 by its DataSourceID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.SqlDataSource __ctrl1;
            __ctrl1 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.FormView __ctrl2;
            __ctrl2 = this.__BuildControlFormView1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Calls InitializeCulture before creating any control, so the thread culture is set for
        /// the CurrentCulture conversions in the data-binding handlers. It then appends the doctype
        /// and html literal, the head, the body containing form1, and the closing tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.app_oa_mail_view_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.app_oa_mail_view_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.app_oa_mail_view_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        /// <summary>
        /// Shared by all instances. The first constructor call sets it after loading the string
        /// resource and file dependencies, and later instances see it set and skip that work.
        /// </summary>
        private static bool @__initialized = false;
        
        /// <summary>
        /// Holds the string resource that FrameworkInitialize hands to SetStringResourcePointer for
        /// every instance.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built from View.aspx's path, added to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path. Only while the static flag is false does it read the
        /// string resource and wrap a one-element dependency list naming View.aspx into the static
        /// fields that FrameworkInitialize uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_mail_view_aspx() {
            base.AppRelativeVirtualPath = "~/App/OA/Mail/View.aspx";
            if ((ASP.app_oa_mail_view_aspx.@__initialized == false)) {
                global::ASP.app_oa_mail_view_aspx.@__stringResource = this.ReadStringResource();
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/App/OA/Mail/View.aspx";
                global::ASP.app_oa_mail_view_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.app_oa_mail_view_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Returns a fixed value that identifies this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -953176203;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs FrameworkInitialize and then
        /// the page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
