// Stands in for ASP.NET's FormView where Mono's differs: Mono raises DataBound before it sets DataKey
// (ASP.NET sets it first), and the Post pages' DataBound handlers read DataKey.Value. Mapped over
// FormView by web.config's tagMapping.
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Web
{
    public class KeyedFormView : FormView
    {
        public override DataKey DataKey
        {
            get
            {
                DataKey key = base.DataKey;
                if (key.Value != null || DataItem == null || DataKeyNames.Length == 0) return key;
                OrderedDictionary values = new OrderedDictionary();
                foreach (string name in DataKeyNames) values[name] = DataBinder.GetPropertyValue(DataItem, name);
                return new DataKey(values);
            }
        }
    }
}
