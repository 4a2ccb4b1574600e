// Stands in for DevExpress WPF controls (a commercial library no registry serves): the DataGrid column
// through which a view shows one ColumnBase.
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    internal sealed class CellColumn : DataGridColumn
    {
        private readonly DataViewBase view;
        internal readonly ColumnBase Column;

        internal CellColumn(DataViewBase view, ColumnBase column)
        {
            this.view = view;
            Column = column;
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) => view.CreateCell(Column, dataItem, false);

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem) => view.CreateCell(Column, dataItem, true);

        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            var box = DataViewBase.EditorOf(editingElement);
            box?.Focus();
            box?.SelectAll();
            return null;
        }

        protected override bool CommitCellEdit(FrameworkElement editingElement) => view.CommitEdit(Column, editingElement);
    }
}
