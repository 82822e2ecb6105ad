using Eto.Forms;

namespace QvxAppShared.UI
{
    /// <summary>
    /// An expander with a text as its header, open unless told otherwise.
    /// </summary>
    public class ExpanderEx : Expander
    {
        public ExpanderEx(string id, bool expanded = true)
        {
            ID = id;
            Expanded = expanded;
        }

        public new string Header
        {
            get { return (base.Header as Label)?.Text; }
            set { base.Header = new Label { Text = value }; }
        }
    }
}
