/*
 * Builds the mailbox usage admin page's control tree in code on top of the Used base page.
 * FrameworkInitialize runs BuildPage, which adds the doctype text, a head holding the stylesheet,
 * and a form with two total labels, the keyword box, the search button and a grid. Each builder
 * assigns its control to a field (form1, lblTotal, lblTotals, Literal1, tbxKeyword, btnSearch,
 * GridView1) before returning it to its parent, so inherited page code can reach those controls
 * later. The grid's Sorting and RowDataBound events go to handlers inherited from Used.
 */
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// IRequiresSessionState gives this page read-write access to session state during its
    /// requests.
    /// </summary>
    public class app_oa_mail_admin_used_aspx : WebOA.App.OA.Mail.Admin.Used, IRequiresSessionState
    {
        public app_oa_mail_admin_used_aspx()
        {
            AppRelativeVirtualPath = "~/App/OA/Mail/Admin/Used.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPage();
            // ValidateInput turns on request validation for form, query string and cookie values,
            // so checks run whenever those collections are read later.
            Request.ValidateInput();
        }

        private void BuildPage()
        {
            // Culture is set before any control is created or filled with text.
            InitializeCulture();

            IParserAccessor page = this;
            page.AddParsedSubObject(new LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html>\r\n"));
            page.AddParsedSubObject(BuildHead());
            page.AddParsedSubObject(new LiteralControl("\r\n<body>\r\n    "));
            page.AddParsedSubObject(BuildForm());
            page.AddParsedSubObject(new LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }

        private HtmlHead BuildHead()
        {
            HtmlHead head = new HtmlHead("head");

            HtmlLink styleSheet = new HtmlLink();
            // The href is relative to ~/App/OA/Mail/Admin/, so four "../" steps reach the
            // application root's content folder.
            styleSheet.Href = "../../../../content/weboa.min.css";
            styleSheet.Attributes["rel"] = "stylesheet";
            styleSheet.Attributes["type"] = "text/css";

            IParserAccessor parts = head;
            // An empty HtmlTitle gives Page.Title a title element to write into.
            parts.AddParsedSubObject(new HtmlTitle());
            parts.AddParsedSubObject(styleSheet);
            return head;
        }

        private HtmlForm BuildForm()
        {
            form1 = new HtmlForm();
            form1.ID = "form1";
            // DefaultButton makes Enter in the keyword box submit through btnSearch, so the search
            // click is raised rather than a plain postback.
            form1.DefaultButton = "btnSearch";
            // Before each submit, the parent frame's popup function receives this frame's window.
            // Returning true lets the post go ahead.
            form1.Attributes["onsubmit"] = "parent.popup(window.frameElement.contentWindow);return true;";

            lblTotal = new Label();
            // The theme skin is applied first, so properties set after it, such as CssClass,
            // override the skin's values.
            lblTotal.ApplyStyleSheetSkin(this);
            lblTotal.ID = "lblTotal";

            lblTotals = new Label();
            lblTotals.ApplyStyleSheetSkin(this);
            lblTotals.ID = "lblTotals";

            Literal1 = new Literal();
            Literal1.ID = "Literal1";
            Literal1.Text = "姓名或账号：";

            tbxKeyword = new TextBox();
            tbxKeyword.ApplyStyleSheetSkin(this);
            tbxKeyword.ID = "tbxKeyword";
            tbxKeyword.CssClass = "border";

            btnSearch = new Button();
            btnSearch.ApplyStyleSheetSkin(this);
            btnSearch.ID = "btnSearch";
            btnSearch.Text = "搜索";

            IParserAccessor parts = form1;
            parts.AddParsedSubObject(new LiteralControl("\r\n        <dl class=\"dl form_bar\">\r\n            <dt>\r\n                "));
            parts.AddParsedSubObject(lblTotal);
            parts.AddParsedSubObject(new LiteralControl("\r\n                "));
            parts.AddParsedSubObject(lblTotals);
            parts.AddParsedSubObject(new LiteralControl("\r\n            </dt>\r\n            <dd >\r\n                "));
            parts.AddParsedSubObject(Literal1);
            parts.AddParsedSubObject(new LiteralControl("\r\n                "));
            parts.AddParsedSubObject(tbxKeyword);
            parts.AddParsedSubObject(new LiteralControl("\r\n                "));
            parts.AddParsedSubObject(btnSearch);
            parts.AddParsedSubObject(new LiteralControl("\r\n            </dd>\r\n        </dl>    \r\n        "));
            // The grid sits inside form1, so its sort postbacks submit the same form as the
            // search.
            parts.AddParsedSubObject(BuildGrid());
            parts.AddParsedSubObject(new LiteralControl("\r\n    "));
            return form1;
        }

        private GridView BuildGrid()
        {
            GridView1 = new GridView();
            GridView1.ApplyStyleSheetSkin(this);
            GridView1.ID = "GridView1";
            GridView1.CssClass = "grid";
            GridView1.AllowSorting = true;
            // PageSize only takes effect when paging is on, and AllowPaging is not set in this
            // method.
            GridView1.PageSize = 20;

            GridView1.AlternatingRowStyle.CssClass = "grid_even";
            GridView1.EditRowStyle.CssClass = "grid_foot";
            GridView1.EmptyDataRowStyle.CssClass = "grid_foot";
            GridView1.FooterStyle.CssClass = "grid_foot";
            GridView1.HeaderStyle.Font.Bold = true;
            GridView1.HeaderStyle.CssClass = "grid_head";
            GridView1.RowStyle.CssClass = "grid_body";
            GridView1.SelectedRowStyle.CssClass = "grid_foot";

            // Both handlers are members inherited from the Used base class.
            GridView1.Sorting += GridView1_Sorting;
            GridView1.RowDataBound += GridView1_RowDataBound;
            return GridView1;
        }
    }
}
