using Eto.Forms;
using LanraVia.Localization;

namespace QvxAppShared.UI.Xplorer
{
    public static class PresenterExtensions
    {
        /// <summary>
        /// A text column with id and header; toolTip is shown over the header. A width of 0 leaves
        /// the width to the grid.
        /// </summary>
        public static PresenterGridColumn CreateTextColumn(string id, string header, string toolTip, TextAlignment alignment = TextAlignment.Left, bool editable = false, int width = 0)
        {
            var column = new PresenterGridColumn(id, header, alignment) { HeaderToolTip = toolTip, Editable = editable };
            if (width > 0)
                column.Width = width;
            return column;
        }

        /// <summary>
        /// The mark's name.
        /// </summary>
        public static PresenterGridColumn ImageTextIconNameStatusColumn => new PresenterGridColumn(nameof(AppResources.Name), AppResources.Name, TextAlignment.Left);

        /// <summary>
        /// The date of the mark.
        /// </summary>
        public static PresenterGridColumn DateDeletedColumn => new PresenterGridColumn(nameof(AppResources.TextDeletedAt), AppResources.TextDeletedAt, TextAlignment.Left);
    }
}
