// Stands in for DevExpress WPF controls (a commercial library no registry serves): a GridControl column.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class GridColumn : ColumnBase
    {
        // XAML also sets it on the GridControl itself, hence attached. Rows sort by field value.
        public static readonly DependencyProperty SortModeProperty =
            DependencyProperty.RegisterAttached("SortMode", typeof(ColumnSortMode), typeof(GridColumn));

        public static ColumnSortMode GetSortMode(DependencyObject d) => (ColumnSortMode)d.GetValue(SortModeProperty);
        public static void SetSortMode(DependencyObject d, ColumnSortMode value) => d.SetValue(SortModeProperty, value);

        public ColumnSortMode SortMode { get => GetSortMode(this); set => SetSortMode(this, value); }
    }
}
