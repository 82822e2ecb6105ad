using Eto.Forms;
using QvX.Db;
using System.Threading.Tasks;

namespace QvxAppShared.UI.Xplorer
{
    /// <summary>
    /// What a view adds to the list of marks it shows: its handling of double click, focus,
    /// selection and context menu.
    /// </summary>
    public interface IPresenterExtra
    {
        /// <summary>
        /// True when the view has handled the double click.
        /// </summary>
        bool ProcessDoubleClick();

        void GotFocus();

        Task<bool> ProcessSelectionChanged(Selection selection);

        /// <summary>
        /// Fills the context menu for the item it opens on (null on an empty row).
        /// </summary>
        void ContextmenuOpening(MenuItemCollection menu, ListPresenterItem listItem);
    }
}
