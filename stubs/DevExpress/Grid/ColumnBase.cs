// Stands in for DevExpress WPF controls (a commercial library no registry serves): a column of a grid
// or tree list: the row field it shows (FieldName), its header and its templates.
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public abstract class ColumnBase : FrameworkContentElement
    {
        public static readonly DependencyProperty FieldNameProperty = Register<string>("FieldName", null);
        public static readonly DependencyProperty HeaderProperty = Register<object>("Header", null);
        public static readonly DependencyProperty HeaderTemplateProperty = Register<DataTemplate>("HeaderTemplate", null);
        public static readonly DependencyProperty CellTemplateProperty = Register<DataTemplate>("CellTemplate", null);
        public static readonly DependencyProperty WidthProperty = Register("Width", double.NaN);
        public static readonly DependencyProperty MinWidthProperty = Register("MinWidth", 0d);

        private static DependencyProperty Register<T>(string name, T defaultValue) =>
            DependencyProperty.Register(name, typeof(T), typeof(ColumnBase), new PropertyMetadata(defaultValue));

        public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
        public object Header { get => GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public DataTemplate HeaderTemplate { get => (DataTemplate)GetValue(HeaderTemplateProperty); set => SetValue(HeaderTemplateProperty, value); }

        /// <summary>Shows a cell; its DataContext is a GridCellData (RowData.Row is the row).</summary>
        public DataTemplate CellTemplate { get => (DataTemplate)GetValue(CellTemplateProperty); set => SetValue(CellTemplateProperty, value); }

        public double Width { get => (double)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
        public double MinWidth { get => (double)GetValue(MinWidthProperty); set => SetValue(MinWidthProperty, value); }
    }
}
