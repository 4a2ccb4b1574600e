// Stands in for DevExpress WPF controls (a commercial library no registry serves): the drag and drop
// manager of a data view: whether drops are taken, and where the current drag would drop.
namespace DevExpress.Xpf.Grid.DragDrop
{
    public abstract class DataViewDragDropManager : DragDropManagerBase
    {
        public bool AllowDrop { get; set; } = true;

        public DragDropViewInfo ViewInfo { get; } = new DragDropViewInfo();
    }

    public class DragDropViewInfo
    {
        public DropTargetType DropTargetType { get; internal set; }

        /// <summary>The data item of the row under the mouse.</summary>
        public object DropTargetRow { get; internal set; }
    }

    /// <summary>Before/After: upper or lower quarter of a row, to go beside it; IntoNode: its middle, to become its child.</summary>
    public enum DropTargetType { None, InsertRowsBefore, InsertRowsAfter, InsertRowsIntoNode }
}
