using Eto.Forms;
using QvX;

namespace QvxAppShared.UI.Controls
{
    /// <summary>
    /// Shows what a job reports: its text and how far it has come.
    /// </summary>
    public class ReportProgressControl : Panel, IReportProgressControl
    {
        readonly Label _text = new Label();
        readonly ProgressBar _bar = new ProgressBar();

        /// <summary>
        /// Hidden parts stay in the layout and can be shown later through Visible.
        /// </summary>
        public ReportProgressControl(bool showProgressBar, bool showText, bool wrapText)
        {
            _bar.Visible = showProgressBar;
            _text.Visible = showText;
            _text.Wrap = wrapText ? WrapMode.Word : WrapMode.None;
            Content = new StackLayout(_text, _bar) { HorizontalContentAlignment = HorizontalAlignment.Stretch };
        }

        public void ReportProgress(string text, eReportStatus status, int progress = 0)
        {
            _text.Text = text;
            // progress goes into the bar unscaled, so it must lie within the bar's
            // MinValue..MaxValue.
            _bar.Value = progress;
        }

        public void Restart()
        {
            _text.Text = "";
            _bar.Value = 0;
        }
    }
}
