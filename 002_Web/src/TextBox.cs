// Stands in for ASP.NET's TextBox where Mono's differs: Mono writes a multi-line box's text after WriteLine, so the
// writer's indent tabs come before it; a browser drops only the line break and posts the tabs back with the text.
// Mapped over TextBox by web.config's tagMapping.
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web
{
    public class UnindentedTextBox : TextBox
    {
        protected override void Render(HtmlTextWriter writer)
        {
            if (TextMode != TextBoxMode.MultiLine)
            {
                base.Render(writer);
                return;
            }
            RenderBeginTag(writer);
            writer.Write(writer.NewLine);
            HttpUtility.HtmlEncode(Text, writer);
            RenderEndTag(writer);
        }
    }
}
