using System;

namespace WebOA.App.OA.News
{
    /// <summary>Entry of the notices module (its system_Applications row): the notices home, Item.aspx.</summary>
    public partial class News : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Redirect("Item.aspx" + (Request.QueryString.Count > 0 ? "?" + Request.QueryString : ""));
        }
    }
}
