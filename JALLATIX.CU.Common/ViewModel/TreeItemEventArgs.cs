using System;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The tree item an event is about.</summary>
    public class TreeItemEventArgs : EventArgs
    {
        public TreeItemEventArgs(TreeItemBase item)
        {
            Item = item;
        }

        public TreeItemBase Item { get; private set; }
    }
}
