namespace WebOA.Common
{
    /// <summary>Base of the OA pages written on it (Mail/Setting.aspx): a plain Web Forms page.</summary>
    public class BasePage : System.Web.UI.Page
    {
    }
}
