// Stands in for DevExpress WPF controls (a commercial library no registry serves): a GridControl column.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class GridColumn : ColumnBase
    {
        // The XAML sets it on the GridControl, hence attached. Rows sort by field value.
        public static readonly DependencyProperty SortModeProperty =
            DependencyProperty.RegisterAttached("SortMode", typeof(ColumnSortMode), typeof(GridColumn));

        public static void SetSortMode(DependencyObject d, ColumnSortMode value) => d.SetValue(SortModeProperty, value);
    }
}
