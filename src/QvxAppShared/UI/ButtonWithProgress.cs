using Eto.Forms;
using QvX;
using System;

namespace QvxAppShared.UI
{
    /// <summary>
    /// A button with a label beside (or below) it that shows what its job reports.
    /// </summary>
    public class ButtonWithProgress : Panel, IReportProgressControl
    {
        readonly Button button;
        readonly Label label = new Label();

        /// <summary>
        /// A width of 0 or less keeps the button's natural width.
        /// </summary>
        public ButtonWithProgress(string text, int width, bool enabled = true, bool vertical = false)
        {
            button = new Button { Text = text, Enabled = enabled };
            if (width > 0)
                button.Width = width;
            Content = new StackLayout(button, label) { Orientation = vertical ? Orientation.Vertical : Orientation.Horizontal, Spacing = 6 };
        }

        /// <summary>
        /// Handlers are attached to the inner button, so the sender is that button, not this panel.
        /// </summary>
        public event EventHandler<EventArgs> Click
        {
            add => button.Click += value;
            remove => button.Click -= value;
        }

        /// <summary>
        /// Only the button is enabled or disabled; the label stays as it is.
        /// </summary>
        public override bool Enabled
        {
            get => button.Enabled;
            set => button.Enabled = value;
        }

        public void ReportProgress(string text, eReportStatus status, int progress = 0)
        {
            label.Text = text;
        }

        public void Restart()
        {
            // Empty text means nothing has been reported yet. The tests wait for this text to
            // become non-empty.
            label.Text = "";
        }
    }
}
