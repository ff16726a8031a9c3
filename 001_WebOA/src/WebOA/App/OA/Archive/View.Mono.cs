using System;

namespace WebOA.App.OA.Archive
{
    public partial class View
    {
        // Mono's GridView binds twice when SqlDataSource1_Selecting changes the Kind parameter during the select, and
        // the second binding fails on the first one's cached columns: the parameter gets its value before the grid binds.
        protected void Page_PreRender(object sender, EventArgs e)
        {
            SqlDataSource1.SelectParameters["Kind"].DefaultValue = Kind;
        }
    }
}
