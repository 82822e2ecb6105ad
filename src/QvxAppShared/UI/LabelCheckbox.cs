using System;
using Eto.Forms;

namespace QvxAppShared.UI
{
    /// <summary>
    /// A check box with its text. Raises OnNewValue when its value changes, except through SetValueSilently.
    /// </summary>
    public class LabelCheckbox : Panel
    {
        readonly CheckBox _checkBox;
        bool _silent;

        public event Action<LabelCheckbox> OnNewValue;

        public LabelCheckbox(string text)
        {
            _checkBox = new CheckBox { Text = text, Checked = false };
            _checkBox.CheckedChanged += (sender, e) =>
            {
                if (!_silent)
                    OnNewValue?.Invoke(this);
            };
            Content = _checkBox;
        }

        public bool? Value
        {
            get { return _checkBox.Checked; }
            set { _checkBox.Checked = value; }
        }

        /// <summary>
        /// Shows the value without raising OnNewValue.
        /// </summary>
        public void SetValueSilently(bool value)
        {
            _silent = true;
            _checkBox.Checked = value;
            _silent = false;
        }
    }
}
