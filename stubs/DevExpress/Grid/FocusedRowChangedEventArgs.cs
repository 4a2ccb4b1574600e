// Stands in for DevExpress WPF controls (a commercial library no registry serves): the data of a view's
// FocusedRowChanged event.
using System;

namespace DevExpress.Xpf.Grid
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(object newRow) { NewRow = newRow; }

        public object NewRow { get; }
    }
}
