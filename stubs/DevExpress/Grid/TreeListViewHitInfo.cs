// Stands in for DevExpress WPF controls (a commercial library no registry serves): what lies under the
// mouse in a TreeListView: the row's handle (negative off the rows) and the part of the row.
namespace DevExpress.Xpf.Grid
{
    public class TreeListViewHitInfo
    {
        internal TreeListViewHitInfo(int rowHandle, TreeListViewHitTest hitTest)
        {
            RowHandle = rowHandle;
            HitTest = hitTest;
        }

        public int RowHandle { get; }
        public TreeListViewHitTest HitTest { get; }
    }

    /// <summary>RowIndicator: the row header; Indent: the indent and expand button; None: elsewhere.</summary>
    public enum TreeListViewHitTest { None, RowIndicator, Indent }
}
