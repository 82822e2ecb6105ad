using System;
using Eto.Forms;

namespace QvxAppShared.UI.Xplorer.Dialogs
{
    /// <summary>
    /// What a file is chosen for.
    /// </summary>
    public enum FileDialogPurpose
    {
        Unspecified,
    }

    public static class OpenFileDialogEx
    {
        /// <summary>
        /// Lets the user choose a file, starting in the folder; the file's path, or null when
        /// none is chosen.
        /// </summary>
        /// <param name="purpose">what the file is for; not used</param>
        public static string ChooseFile(FileDialogPurpose purpose, string title, string folder, FileFilter filter)
        {
            var dialog = new OpenFileDialog { Title = title, Directory = new Uri(folder) };
            if (filter != null)
                dialog.Filters.Add(filter);
            return dialog.ShowDialog(null) == DialogResult.Ok ? dialog.FileName : null;
        }
    }
}
