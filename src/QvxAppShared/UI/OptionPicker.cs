using System;
using System.Collections.Generic;
using Eto.Forms;

namespace QvxAppShared.UI
{
    /// <summary>
    /// A text with a drop-down of values, shown by their labels. Raises OnNewValue whenever
    /// another value is selected, also when SelectedItem is set.
    /// </summary>
    public class OptionPicker<T> : Panel
    {
        readonly DropDown _dropDown;
        List<string> _valueLabels;

        public event Action<T> OnNewValue;

        public OptionPicker(string text, int pickerwidth, int restwidth)
        {
            _dropDown = new DropDown { Width = pickerwidth };
            _dropDown.SelectedIndexChanged += (sender, e) =>
            {
                if (_dropDown.SelectedIndex >= 0)
                    OnNewValue?.Invoke(Values[_dropDown.SelectedIndex]);
            };
            Content = StandardLayouts.HorizontalStack(new Label { Text = text, Width = restwidth }, _dropDown);
        }

        public List<string> ValueLabels
        {
            get { return _valueLabels; }
            set
            {
                _valueLabels = value;
                _dropDown.DataStore = value;
            }
        }

        /// <summary>
        /// The values, in the order of ValueLabels.
        /// </summary>
        public List<T> Values { get; set; }

        public T SelectedItem
        {
            get { return Values[_dropDown.SelectedIndex]; }
            set { _dropDown.SelectedIndex = Values.IndexOf(value); }
        }
    }
}
