using QvX.Db;
using System.Threading.Tasks;

namespace QvX.DragDrop
{
    /// <summary>
    /// None is the only named value, and it is the default.
    /// </summary>
    public enum DropAction
    {
        None,
    }

    /// <summary>
    /// A view that takes dropped marks or files.
    /// </summary>
    public interface IDragDrop
    {
        DropAction DropAllowSelection(Selection selection, IMarkEx target, DropAction action);

        Task DropSelection(Selection selection, IMarkEx target, DropAction action, int newOrderPos);

        DropAction DropAllowFiles(string[] filenames, IMarkEx target);

        Task DropFiles(string[] filenames, IMarkEx target);

        bool AllowInsert { get; }
    }
}
