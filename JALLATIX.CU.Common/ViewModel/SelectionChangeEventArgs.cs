using System;

namespace JALLATIX.CU.Common.ViewModel
{
    /// <summary>The item that became selected.</summary>
    public class SelectionChangeEventArgs<T> : EventArgs
    {
        public SelectionChangeEventArgs(T newItem)
        {
            NewItem = newItem;
        }

        public T NewItem { get; private set; }
    }
}
