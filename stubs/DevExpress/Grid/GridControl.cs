// Stands in for DevExpress WPF controls (a commercial library no registry serves): GridControl, a flat
// grid of ItemsSource's rows shown through its TableView.
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("Columns")]
    public class GridControl : DataControlBase
    {
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem",
            typeof(object), typeof(GridControl), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public GridControl() { View = new TableView(); }

        public TableView View
        {
            get => (TableView)ViewCore;
            set
            {
                if (ViewCore != null) BindingOperations.ClearBinding(ViewCore.Table, Selector.SelectedItemProperty);
                ViewCore = value;
                value?.Table.SetBinding(Selector.SelectedItemProperty, new Binding("SelectedItem") { Source = this, Mode = BindingMode.TwoWay });
            }
        }

        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

        /// <summary>Columns come from Columns only; this grid generates none.</summary>
        public AutoGenerateColumnsMode AutoGenerateColumns { get; set; }

        public bool EnableSmartColumnsGeneration { get; set; }
    }
}
