using Eto.Forms;
using System;
using System.Diagnostics;

namespace QvxAppShared
{
    public static class Helper
    {
        /// <summary>
        /// True only when the user answers OK.
        /// </summary>
        public static bool AskOkCancel(string text, string caption, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption ?? "", MessageBoxButtons.OKCancel, MessageBoxType.Question, defaultButton) == DialogResult.Ok;
        }

        /// <summary>
        /// True only when the user answers Yes.
        /// </summary>
        public static bool AskYesNo(string text, string caption, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption ?? "", MessageBoxButtons.YesNo, MessageBoxType.Question, defaultButton) == DialogResult.Yes;
        }

        public static void ShowMessage(string text, MessageBoxType type)
        {
            MessageBox.Show(text, type);
        }

        /// <summary>
        /// Tells the user what went wrong, unless silent.
        /// </summary>
        public static void ReportBug(Exception ex, bool silent, Control parent)
        {
            if (!silent)
                MessageBox.Show(parent, ex.Message, MessageBoxType.Error);
        }

        public static void OpenUrl(string url)
        {
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }
    }
}
