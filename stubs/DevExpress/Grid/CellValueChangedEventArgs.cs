// Stands in for DevExpress WPF controls (a commercial library no registry serves): the data of
// TableView.CellValueChanging: the cell's column and row, and the editor's new value.
using System;

namespace DevExpress.Xpf.Grid
{
    public class CellValueChangedEventArgs : EventArgs
    {
        internal CellValueChangedEventArgs(ColumnBase column, object row, object value)
        {
            Column = column;
            Row = row;
            Value = value;
        }

        public ColumnBase Column { get; }
        public object Row { get; }
        public object Value { get; }
    }
}
