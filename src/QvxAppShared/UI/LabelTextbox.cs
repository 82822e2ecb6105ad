using Eto.Forms;
using System;

namespace QvxAppShared.UI
{
    /// <summary>
    /// A label and a text box beside it. OnNewValue tells the text after each change when
    /// immediate, else when the box loses the focus.
    /// </summary>
    public class LabelTextbox : Panel
    {
        readonly TextBox textBox;

        public event Action<string> OnNewValue;

        public LabelTextbox(string label, string text, int labelWidth, int textWidth, bool readOnly, bool immediate, string toolTip)
        {
            textBox = new TextBox { Text = text, Width = textWidth, ReadOnly = readOnly, ToolTip = toolTip };
            if (immediate)
                textBox.TextChanged += (s, e) => OnNewValue?.Invoke(Text);
            else
                textBox.LostFocus += (s, e) => OnNewValue?.Invoke(Text);
            Content = StandardLayouts.HorizontalStack(new Label { Text = label, Width = labelWidth }, textBox);
        }

        public string Text
        {
            get => textBox.Text;
            set => textBox.Text = value;
        }

        public string Placeholder
        {
            get => textBox.PlaceholderText;
            set => textBox.PlaceholderText = value;
        }
    }
}
