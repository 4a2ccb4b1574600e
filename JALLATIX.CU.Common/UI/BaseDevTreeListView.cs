using DevExpress.Xpf.Grid;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>The tree list view of the client's trees: a node's children are its tree item's Children.</summary>
    public class BaseDevTreeListView : TreeListView
    {
        public BaseDevTreeListView()
        {
            ChildNodesPath = "Children";
        }
    }
}
