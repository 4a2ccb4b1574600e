// Stands in for DevExpress WPF controls (a commercial library no registry serves): the data control
// shared by GridControl and TreeListControl. It holds the data, the columns and the view that shows them.
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Grid
{
    public abstract class DataControlBase : Border
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource",
            typeof(object), typeof(DataControlBase), new PropertyMetadata((d, e) => ((DataControlBase)d).view?.Reload()));

        private DataViewBase view;
        private MultiSelectMode selectionMode;
        private int lockCount;
        private bool dirty;

        protected DataControlBase()
        {
            BorderBrush = Brushes.Gray;
            ShowBorder = true;
            Columns.CollectionChanged += (s, e) => view?.Apply();
        }

        public object ItemsSource { get => GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }

        public ObservableCollection<ColumnBase> Columns { get; } = new ObservableCollection<ColumnBase>();

        public MultiSelectMode SelectionMode { get => selectionMode; set { selectionMode = value; view?.Apply(); } }

        public bool ShowBorder { get => BorderThickness.Left > 0; set => BorderThickness = new Thickness(value ? 1 : 0); }

        protected DataViewBase ViewCore
        {
            get => view;
            set
            {
                if (view != null) view.Owner = null;
                Child = view = value;
                if (value == null) return;
                value.Owner = this;
                value.Apply();
                value.Reload();
            }
        }

        /// <summary>Holds back showing changed rows until the matching EndDataUpdate.</summary>
        public void BeginDataUpdate() => lockCount++;

        public void EndDataUpdate()
        {
            if (lockCount > 0 && --lockCount == 0 && dirty) ShowRows();
        }

        internal void ShowRows()
        {
            dirty = lockCount > 0;
            if (!dirty) view?.ShowRows();
        }
    }
}
