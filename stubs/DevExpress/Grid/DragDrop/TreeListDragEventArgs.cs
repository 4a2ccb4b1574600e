// Stands in for DevExpress WPF controls (a commercial library no registry serves): the data of the
// TreeListDragDropManager events: the manager, the hit row and the dragged nodes.
using System;
using System.Collections;

namespace DevExpress.Xpf.Grid.DragDrop
{
    public abstract class TreeListDragEventArgs : EventArgs
    {
        internal TreeListDragEventArgs(DataViewDragDropManager manager, TreeListViewHitInfo hitInfo, IList draggedRows)
        {
            Manager = manager;
            HitInfo = hitInfo;
            DraggedRows = draggedRows;
        }

        public DataViewDragDropManager Manager { get; }
        public TreeListViewHitInfo HitInfo { get; }

        /// <summary>The dragged TreeListNodes.</summary>
        public IList DraggedRows { get; }
    }

    public class TreeListStartDragEventArgs : TreeListDragEventArgs
    {
        internal TreeListStartDragEventArgs(DataViewDragDropManager m, TreeListViewHitInfo h, IList rows) : base(m, h, rows) { }

        public bool CanDrag { get; set; } = true;
    }

    public class TreeListDragOverEventArgs : TreeListDragEventArgs
    {
        internal TreeListDragOverEventArgs(DataViewDragDropManager m, TreeListViewHitInfo h, IList rows) : base(m, h, rows) { }

        public bool AllowDrop { get; set; } = true;
    }

    public class TreeListDropEventArgs : TreeListDragEventArgs
    {
        internal TreeListDropEventArgs(DataViewDragDropManager m, TreeListViewHitInfo h, IList rows) : base(m, h, rows) { }
    }

    public class TreeListDroppedEventArgs : TreeListDragEventArgs
    {
        internal TreeListDroppedEventArgs(DataViewDragDropManager m, TreeListViewHitInfo h, IList rows, TreeListNode targetNode) : base(m, h, rows)
        {
            TargetNode = targetNode;
        }

        public TreeListNode TargetNode { get; }
    }
}
