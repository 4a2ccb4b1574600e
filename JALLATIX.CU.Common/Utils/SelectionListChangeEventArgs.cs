using System;
using System.Collections.Generic;

namespace JALLATIX.CU.Common.Utils
{
    /// <summary>A selection that changed: the items selected now (NewItem) and before (OldItem).</summary>
    public class SelectionListChangeEventArgs<T> : EventArgs
    {
        public SelectionListChangeEventArgs(List<T> newItem, List<T> oldItem)
        {
            NewItem = newItem;
            OldItem = oldItem;
        }

        public List<T> NewItem { get; private set; }

        public List<T> OldItem { get; private set; }
    }
}
