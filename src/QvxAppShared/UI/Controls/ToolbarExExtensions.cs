using Eto.Forms;

namespace QvxAppShared.UI.Controls
{
    public static class ToolbarExExtensions
    {
        /// <summary>
        /// A toolbar button with text, id and tool tip. icon names its picture, which this build
        /// doesn't ship.
        /// </summary>
        public static Button CreateButton(string text, string id, string toolTip, string icon)
        {
            return new Button { Text = text, ID = id, ToolTip = toolTip };
        }
    }
}
