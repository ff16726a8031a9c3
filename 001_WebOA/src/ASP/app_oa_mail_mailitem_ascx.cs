/*
 * Lists approved internal mails in a portal panel: SqlDataSource1 selects up to 100 rows from
 * WebOA_Mail whose Subject is not null and whose Censor is 1, and GridView1 shows each row's send
 * time, subject link and sender. The constructor loads a string resource once and keeps it in
 * static fields shared by every instance. FrameworkInitialize then builds the control tree in
 * render order: the data source, a header strip with an icon, three labels and a "more" button,
 * then the grid, which finds its data source through DataSourceID. Each subject link's client
 * script, text and CSS class are set per row while the grid binds. The Init, Selected and
 * RowDataBound handlers wired here are members of the base class MailItem.
 */
namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Security.Principal;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;

    using System.Web;
    using System.Web.Mail;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    

    
    
    
    
    
    
    
    
    
    
    
    /// <summary>
    /// Every child control is created in code here. Each builder method stores its control in the
    /// matching inherited field, so the base class can use those fields once the tree exists.
    /// </summary>
    public class app_oa_mail_mailitem_ascx : WebOA.App.OA.Mail.MailItem {
        
        /// <summary>
        /// Set after the first constructed instance has read the string resource. Because it is
        /// static, the flag covers every later instance in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The resource read by the first instance. FrameworkInitialize hands it to
        /// SetStringResourcePointer on each instance, so it is read only once.
        /// </summary>
        private static object @__stringResource;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public app_oa_mail_mailitem_ascx() {
            // Records the control's own location in the application, which ASP.NET uses as the
            // base when it resolves relative paths for this control.
            this.AppRelativeVirtualPath = "~/App/OA/Mail/MailItem.ascx";
            // Only the first construction reads the resource. Later instances skip this block and
            // reuse the static copy.
            if ((global::ASP.app_oa_mail_mailitem_ascx.@__initialized == false)) {
                global::ASP.app_oa_mail_mailitem_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.app_oa_mail_mailitem_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast assumes the request's profile is a DefaultProfile. Any other profile
                // type makes this getter throw InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::System.Web.HttpApplication ApplicationInstance {
            get {
                return this.Context.ApplicationInstance;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            // The field is assigned before the data source is configured, so it is already set
            // when the wired handlers run.
            this.SqlDataSource1 = @__ctrl;
            
            @__ctrl.ID = "SqlDataSource1";
            @__ctrl.OldValuesParameterFormatString = "original_{0}";
            // Days is a count of calendar-day boundaries, not of 24-hour periods. A mail sent at
            // 23:50 and read at 00:10 the next day gives 1. The query has no ORDER BY, so which
            // 100 rows come back is up to the database. Title is selected but no column or
            // template here reads it.
            @__ctrl.SelectCommand = @"SELECT TOP 100 Id,Subject,LEFT (Subject, 18) AS Title,Priority, AddresserText, SendTime, DATEDIFF(day,SendTime,getdate()) AS Days FROM WebOA_Mail WHERE NOT(Subject IS NULL) AND (Censor = 1)";
            // The connection string is read from the ConnWebOA entry of the application's
            // connection strings.
            @__ctrl.ConnectionString = global::System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("ConnWebOA"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Init += new System.EventHandler(this.SqlDataSource1_Init);
            // Selected is raised after the select command has run, so a handler can read the
            // result of the query there.
            @__ctrl.Selected += new System.Web.UI.WebControls.SqlDataSourceStatusEventHandler(this.SqlDataSource1_Selected);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlImage1() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            // The page's stylesheet skin is applied first, so the explicit ID, URL and sizes set
            // below take precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.Image1 = @__ctrl;
            
            @__ctrl.ID = "Image1";
            // The icon comes from a handler that takes a code and a size, and it is drawn at 16 by
            // 16 pixels to match.
            @__ctrl.ImageUrl = "~/App/Icon.ashx?code=OaMail&size=16";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTitle() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.lblTitle = @__ctrl;
            
            @__ctrl.ID = "lblTitle";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
            // The same orange (255,128,0) is used for lblTotal, so the title and the count read as
            // one heading.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            // No text is set here; lblTitle gets whatever lblTitle_Init assigns during Init.
            @__ctrl.Init += new System.EventHandler(this.lblTitle_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTotal() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.lblTotal = @__ctrl;
            
            @__ctrl.ID = "lblTotal";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSpace() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.lblSpace = @__ctrl;
            
            @__ctrl.ID = "lblSpace";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            // lblSpace also gets its text only from its Init handler, shown in green next to the
            // heading.
            @__ctrl.Init += new System.EventHandler(this.lblSpace_Init);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlibtMore() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.ibtMore = @__ctrl;
            
            @__ctrl.ID = "ibtMore";
            @__ctrl.ImageUrl = "~/Content/Images/web/iconMore.png";
            // The script expects the containing window to define addTab and opens the receive page
            // in a tab whose key is OaMailReceive. The trailing return false stops the image
            // button from posting the page back.
            @__ctrl.OnClientClick = "parent.addTab(\'OaMailReceive\',\'接收邮件\',\'OA/Mail/Receive.aspx\',\'\');return false;";
            @__ctrl.ToolTip = "更多相关信息";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            // The first column has no DataField and is only 2 pixels wide, so it acts as a narrow
            // leading column before the send time.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control3() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            this.__BuildControl__control4(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control5() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            // No DataFormatString is set, so the send time appears in the default string form of
            // the returned value, in a 120-pixel cell.
            @__ctrl.DataField = "SendTime";
            @__ctrl.HeaderText = "时间";
            @__ctrl.SortExpression = "SendTime";
            
            this.__BuildControl__control6(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control9() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbt_Subject";
            // This handler runs once for each row's own link, while that row binds, so each link
            // carries that row's Id, Subject and Days.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reads the current row through Eval and fills the link's click script, visible text and
        /// CSS class from Id, Subject and Days.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            // The subject's double quotes are first turned into two single quotes and then
            // JavaScript-encoded, so the tab title cannot end the quoted argument early. For Id 42
            // the tab key is MailView42 and the view URL is OA/Mail/View.aspx?id=42. The return
            // false cancels the link's postback.
            @__ctrl.OnClientClick = global::System.Convert.ToString(("parent.addTab(\"MailView" + this.Eval("Id").ToString()
                            + "\",\"阅读："
                            + System.Web.HttpUtility.JavaScriptStringEncode(this.Eval("Subject").ToString().Replace("\"", "\'\'"))
                            + "\", \"OA/Mail/View.aspx?id="
                            + this.Eval("Id").ToString()
                            + "\", \"\");return false;"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            // The text is set only when a data item exists. It is HTML-encoded, so markup in a
            // subject is shown as literal text.
            if ((this.Page.GetDataItem() != null)) {
                @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("Subject"), global::System.Globalization.CultureInfo.CurrentCulture));
            }
            
            // A Days value of 0, 1 or 2 (sent today, yesterday or the day before) gives the class
            // "red". A value of 3 or more gives an empty class.
            @__ctrl.CssClass = global::System.Convert.ToString(((((global::System.Convert.ToInt32(this.Eval("Days")) < 3) == true)) ? ("red") : ("")), global::System.Globalization.CultureInfo.CurrentCulture);
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            // This builder is called once for every row, so each row gets its own lbt_Subject,
            // surrounded by literal whitespace. Other code finds the link by that ID inside a row.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            System.Web.UI.WebControls.LinkButton __ctrl1 = this.@__BuildControl__control9();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control8(System.Web.UI.Control @__container) {
            System.Web.UI.WebControls.LinkButton lbt_Subject = ((System.Web.UI.WebControls.LinkButton)(((System.Web.UI.Control)(@__container)).FindControl("lbt_Subject")));
            System.Collections.Specialized.OrderedDictionary __dict = new System.Collections.Specialized.OrderedDictionary();
            // If a row holds no lbt_Subject, the result is an empty dictionary instead of an
            // error.
            if ((lbt_Subject != null)) {
                __dict["Subject"] = lbt_Subject.Text;
            }
            return __dict;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            @__ctrl.ForeColor = System.Drawing.Color.Blue;
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The template is built with both the build method and the extract method, so the grid
            // can create the row content and also read values back from it.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control8));
            @__ctrl.HeaderText = "邮 件 主 题";
            
            this.__BuildControl__control10(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control11() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AddresserText";
            @__ctrl.HeaderText = "发件人";
            @__ctrl.SortExpression = "AddresserText";
            
            this.__BuildControl__control12(@__ctrl.ItemStyle);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            // The columns are added in display order: the narrow leading column, send time,
            // subject template, sender. Reordering these Add calls reorders the grid.
            System.Web.UI.WebControls.BoundField __ctrl1 = this.@__BuildControl__control3();
            
            @__ctrl.Add(__ctrl1);
            
            System.Web.UI.WebControls.BoundField __ctrl2 = this.@__BuildControl__control5();
            
            @__ctrl.Add(__ctrl2);
            
            System.Web.UI.WebControls.TemplateField __ctrl3 = this.@__BuildControl__control7();
            
            @__ctrl.Add(__ctrl3);
            
            System.Web.UI.WebControls.BoundField __ctrl4 = this.@__BuildControl__control11();
            
            @__ctrl.Add(__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            @__ctrl.BackColor = System.Drawing.Color.CornflowerBlue;
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            this.GridView1 = @__ctrl;
            
            @__ctrl.ID = "GridView1";
            // Only the four columns added below appear. Query columns such as Title, Priority and
            // Days become no cells of their own, although the subject link still reads Days.
            @__ctrl.AutoGenerateColumns = false;
            // The grid keeps each row's Id in DataKeys, so code can find a mail's Id by row index.
            @__ctrl.DataKeyNames = new string[] {
                    "Id"};
            // The grid resolves SqlDataSource1 by ID within this naming container, so that ID must
            // stay "SqlDataSource1" and must be added to the tree.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            @__ctrl.PageSize = 18;
            // With ShowHeader false the grid draws no header row, so the HeaderText values appear
            // nowhere on the page.
            @__ctrl.ShowHeader = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(97D, System.Web.UI.WebControls.UnitType.Percentage);
            
            this.__BuildControl__control2(@__ctrl.Columns);
            
            this.__BuildControl__control13(@__ctrl.HeaderStyle);
            
            this.__BuildControl__control14(@__ctrl.RowStyle);
            // RowDataBound is raised after a row's controls have bound, so the handler sees
            // lbt_Subject with its text, script and class already set.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gdvMailItem_RowDataBound);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.app_oa_mail_mailitem_ascx @__ctrl) {
            // With view state off, the grid does not restore its rows from view state; it is bound
            // from SqlDataSource1 again on each request, postbacks included.
            @__ctrl.EnableViewState = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1 = this.@__BuildControlSqlDataSource1();
            
            // Controls render in the order they are added here: the data source (which draws
            // nothing), the header strip, then the grid.
            @__parser.AddParsedSubObject(SqlDataSource1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <dl class=\"dl form_item\">\r\n        <dt class=\"vr1\"></dt>\r\n        <dt>\r\n            " +
                    "" +
                    ""));
            
            global::System.Web.UI.WebControls.Image Image1 = this.@__BuildControlImage1();
            
            @__parser.AddParsedSubObject(Image1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            " +
                        "" +
                        ""));
            
            global::System.Web.UI.WebControls.Label lblTitle = this.@__BuildControllblTitle();
            
            @__parser.AddParsedSubObject(lblTitle);
            // The literals around lblTotal form the unread note. If lblTotal holds 5, the heading
            // ends with "（5 项未阅）".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            （" +
                        "" +
                        ""));
            
            global::System.Web.UI.WebControls.Label lblTotal = this.@__BuildControllblTotal();
            
            @__parser.AddParsedSubObject(lblTotal);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" 项未阅）\r\n        </dt>\r\n        <dt>\r\n            " +
                    "" +
                    ""));
            
            global::System.Web.UI.WebControls.Label lblSpace = this.@__BuildControllblSpace();
            
            @__parser.AddParsedSubObject(lblSpace);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </dt>\r\n        <dd class=\"vr1\"></dd>\r\n        <dd style=\"ov" +
                    "erflow:hidden\">\r\n            " +
                    ""));
            
            global::System.Web.UI.WebControls.ImageButton ibtMore = this.@__BuildControlibtMore();
            
            @__parser.AddParsedSubObject(ibtMore);
            // The grid is placed in a box 200 pixels high with overflow set to auto, so a long
            // list of up to 100 rows scrolls inside the panel instead of making it taller.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </dd>\r\n    </dl>\r\n    <dl class=\"dl clear\" style=\"height:200" +
                    "px;\">\r\n        <dt class=\"vr1\"></dt>\r\n        <dt style=\"width: 99.5%;height:2" +
                    "00px; overflow: auto;\">\r\n            " +
                    ""));
            
            global::System.Web.UI.WebControls.GridView GridView1 = this.@__BuildControlGridView1();
            
            @__parser.AddParsedSubObject(GridView1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </dt>\r\n        <dt class=\"vr1\"></dt>\r\n        <dt class=\"hr1\"></dt" +
                    ">\r\n    </dl>\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class is initialized first, then the shared resource pointer is set, and
            // only after that is the tree built. The builders therefore run when the control is
            // already framework-initialized.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
