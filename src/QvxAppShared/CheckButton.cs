using Eto.Forms;

namespace QvxAppShared
{
    /// <summary>
    /// A toolbar button that stays pressed while its panel is shown.
    /// </summary>
    public class CheckButton : ToggleButton
    {
        /// <summary>
        /// Shows the state without raising the click.
        /// </summary>
        public void SetChecked(bool value)
        {
            Checked = value;
        }
    }
}
