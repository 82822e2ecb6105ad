using Eto.Forms;

namespace QvxAppShared.UI.Controls
{
    public class ContextMenuEx : ContextMenu
    {
        /// <summary>
        /// Opens the menu at the control.
        /// </summary>
        public void ShowAt(Control control)
        {
            Show(control);
        }
    }
}
