using System;
using System.Web.UI;

namespace Web.App
{
    /// <summary>Base of the OA file list pages: rows per page and the page shown, kept across postbacks.</summary>
    public class App_PageBase : Page
    {
        public int ShowRows
        {
            get { return ViewState["ShowRows"] == null ? 20 : (int)ViewState["ShowRows"]; }
            set { ViewState["ShowRows"] = value; }
        }

        public int PageIndex
        {
            get { return ViewState["PageIndex"] == null ? 0 : (int)ViewState["PageIndex"]; }
            set { ViewState["PageIndex"] = value; }
        }
    }
}
