// Renders ASP.NET's TextBox where Mono's differs: Mono writes a multi-line box's text after WriteLine, so the
// writer's indent tabs come before it; a browser drops only the line break and posts the tabs back with the text.
// App_Browsers/Web.browser joins the adapter to every TextBox, those of the markup and those that compiled pages make.
using System.Web;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.WebControls;

namespace Web
{
    public class TextBoxAdapter : ControlAdapter
    {
        protected override void Render(HtmlTextWriter writer)
        {
            TextBox box = (TextBox)Control;
            if (box.TextMode != TextBoxMode.MultiLine)
            {
                base.Render(writer);
                return;
            }
            box.RenderBeginTag(writer);
            writer.Write(writer.NewLine);
            HttpUtility.HtmlEncode(box.Text, writer);
            box.RenderEndTag(writer);
        }
    }

    /// <summary>
    /// Hands on the browser capabilities that the App_Browsers files make, with their control adapters: Mono's default
    /// provider copies their values into new capabilities and drops the adapters. Global.asax sets it.
    /// </summary>
    public class BrowserCapabilitiesProvider : HttpCapabilitiesProvider
    {
        public override HttpBrowserCapabilities GetBrowserCapabilities(HttpRequest request)
        {
            return (HttpBrowserCapabilities)HttpCapabilitiesBase.GetConfigCapabilities(null, request);
        }
    }
}
