using Eto.Forms;

namespace QvxAppShared.UI.Xplorer
{
    public static class PresenterExtensions
    {
        /// <summary>
        /// A text column showing the property of the rows; sortable when a sort property is
        /// named. A width of 0 leaves the width to the grid.
        /// </summary>
        public static GridColumn oin(string property, string header, string sortProperty, TextAlignment alignment = TextAlignment.Left, bool editable = false, int width = 0)
        {
            var column = new GridColumn
            {
                HeaderText = header,
                DataCell = new TextBoxCell(property) { TextAlignment = alignment },
                Editable = editable,
                Sortable = sortProperty != null,
            };
            if (width > 0)
                column.Width = width;
            return column;
        }
    }
}
