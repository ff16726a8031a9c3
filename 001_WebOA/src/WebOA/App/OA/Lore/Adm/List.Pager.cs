using System.Web.UI.WebControls;

namespace WebOA.App.OA.Lore.Adm
{
    public partial class List
    {
        /// <summary>Fills the pager's page list from GridView1 ("第N页/共M页", value N-1) and selects the page.</summary>
        protected void LoadDdlPageIndex(DropDownList ddl, int pageIndex)
        {
            Web.Lib.GridViewPageIndexDDLInit(ddl);
            ddl.SelectedValue = pageIndex.ToString();
        }
    }
}
