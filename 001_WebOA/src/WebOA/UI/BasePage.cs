using System.Web.UI;

namespace WebOA.UI
{
    /// <summary>Base of the OA pages written on it (News/Item.aspx): a plain Web Forms page.</summary>
    public class BasePage : Page
    {
    }
}
