/*
 * Switches MultiView1 to the view whose index is the clicked Menu1 item's value; page load does
 * nothing.
 */
using System;
using System.Web;

namespace Web.App.Sys
{
    public partial class Parameter : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Menu1_MenuItemClick(object sender, System.Web.UI.WebControls.MenuEventArgs e)
        {
            MultiView1.ActiveViewIndex = int.Parse(Menu1.SelectedValue);
        }
    }
}
