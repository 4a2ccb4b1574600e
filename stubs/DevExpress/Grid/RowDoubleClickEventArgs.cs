// Stands in for DevExpress WPF controls (a commercial library no registry serves): the data of
// TreeListView.RowDoubleClick.
using System;

namespace DevExpress.Xpf.Grid
{
    public class RowDoubleClickEventArgs : EventArgs
    {
        internal RowDoubleClickEventArgs(TreeListViewHitInfo hitInfo) { HitInfo = hitInfo; }

        public TreeListViewHitInfo HitInfo { get; }
    }
}
