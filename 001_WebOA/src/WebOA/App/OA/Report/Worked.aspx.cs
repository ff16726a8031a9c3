using System.Web.UI.WebControls;

namespace WebOA.App.OA.Report
{
    /// <summary>
    /// The report forms the user has filled in (Worked.aspx: Memo holds "user" for each user who did), by date and
    /// name; the grid is List.aspx's, its edit, delete and fill-in columns hidden.
    /// </summary>
    public partial class Worked : List
    {
        protected HiddenField UserName;
    }
}
