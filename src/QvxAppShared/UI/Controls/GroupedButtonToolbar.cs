using Eto.Forms;

namespace QvxAppShared.UI.Controls
{
    /// <summary>
    /// A row of toolbar buttons, its height the standard one times scale.
    /// </summary>
    public class GroupedButtonToolbar : StackLayout
    {
        const int StandardHeight = 32;

        public GroupedButtonToolbar(float scale, params Control[] buttons)
        {
            Orientation = Orientation.Horizontal;
            Spacing = 2;
            Height = (int)(StandardHeight * scale);
            foreach (Control button in buttons)
            {
                Items.Add(button);
            }
        }
    }
}
