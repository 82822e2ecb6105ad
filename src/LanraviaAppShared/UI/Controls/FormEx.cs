using Eto.Forms;

namespace LanraviaAppShared.UI.Controls
{
    /// <summary>
    /// A form that shows one control.
    /// </summary>
    public class FormEx : Form
    {
        /// <param name="name">name of the window (its ID)</param>
        /// <param name="title">window title</param>
        /// <param name="content">the control shown in the window</param>
        /// <param name="icon">icon name; not used</param>
        /// <param name="owner">owner window, or null</param>
        /// <param name="resizable">the user can resize the window</param>
        /// <param name="topmost">the window stays above the others</param>
        public FormEx(string name, string title, Control content, string icon, Window owner, bool resizable, bool topmost)
        {
            this.ID = name;
            this.Title = title;
            this.Content = content;
            this.Owner = owner;
            this.Resizable = resizable;
            this.Topmost = topmost;
        }
    }
}
