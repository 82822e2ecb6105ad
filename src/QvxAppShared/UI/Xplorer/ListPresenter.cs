using Eto.Forms;
using QvX.Db;
using QvxAppShared.UI.Controls;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace QvxAppShared.UI.Xplorer
{
    /// <summary>
    /// A list of marks (ListPresenterItem rows). Its selection becomes the commands' selection
    /// and goes to the view's IPresenterExtra with double click, focus and context menu.
    /// </summary>
    public class ListPresenter : TreeGridView
    {
        readonly SelectionCreator _creator;
        readonly IPresenterExtra _extra;

        public ListPresenter(SelectionCreator creator, IPresenterExtra extra, string id, bool allowMultipleSelection, bool showContextMenu, bool allowColumnReordering, Action<PresenterGridColumn> onSortColumn, ContextMenuEx contextMenu)
        {
            _creator = creator;
            _extra = extra;
            ID = id;
            AllowMultipleSelection = allowMultipleSelection;
            AllowColumnReordering = allowColumnReordering;
            DataStore = new TreeGridItemCollection();
            if (showContextMenu)
            {
                ContextMenu = contextMenu ?? new ContextMenuEx();
                ContextMenu.Opening += (s, e) =>
                {
                    ContextMenu.Items.Clear();
                    _extra.ContextmenuOpening(ContextMenu.Items, SelectedItem as ListPresenterItem);
                };
            }
            ColumnHeaderClick += (s, e) => onSortColumn?.Invoke(e.Column as PresenterGridColumn);
            SelectionChanged += async (s, e) =>
            {
                var selection = new Selection(_creator);
                selection.AddRange(SelectedItems.OfType<ListPresenterItem>().Select(i => i.MarkEx));
                QvxApp.CommandManager.Selection = selection;
                await _extra.ProcessSelectionChanged(selection);
            };
            CellDoubleClick += (s, e) =>
            {
                if (!_extra.ProcessDoubleClick() && SetCursorOnDoubleClick && (e.Item as ListPresenterItem)?.MarkEx.Mark is Waypoint mark)
                {
                    QvxApp.MapsManager.Active._mapControlQvm3.CursorLocation = mark.Coordinate;
                }
            };
            GotFocus += (s, e) => _extra.GotFocus();
        }

        /// <summary>
        /// A double click the view doesn't handle puts the map cursor on the mark.
        /// </summary>
        public bool SetCursorOnDoubleClick { get; set; }

        /// <summary>
        /// The index of the column that takes the remaining width.
        /// </summary>
        public int FillColumn
        {
            get => Columns.IndexOf(Columns.FirstOrDefault(c => c.Expand));
            set => Columns[value].Expand = true;
        }

        /// <summary>
        /// Empties the list.
        /// </summary>
        public void ClearItems()
        {
            DataStore = new TreeGridItemCollection();
        }

        /// <summary>
        /// Shows or hides the column with the header.
        /// </summary>
        public void SetColumnVisible(string header, bool visible)
        {
            foreach (GridColumn column in Columns.Where(c => c.HeaderText == header))
            {
                column.Visible = visible;
            }
        }

        /// <summary>
        /// Shows the marks of selection again after they were changed.
        /// </summary>
        public async Task ReloadItemsAsync(Selection selection)
        {
            foreach (ListPresenterItem item in ((TreeGridItemCollection)DataStore).OfType<ListPresenterItem>().Where(i => selection.Contains(i.MarkEx)))
            {
                ReloadItem(item);
            }
        }
    }
}
