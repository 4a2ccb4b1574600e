// Stands in for DevExpress WPF controls (a commercial library no registry serves): the view of a grid or
// tree list, shown as a WPF DataGrid: focused and selected rows, cells, editing and validation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;

namespace DevExpress.Xpf.Grid
{
    public abstract class DataViewBase : Decorator
    {
        public static readonly DependencyProperty FocusedRowProperty = DependencyProperty.Register("FocusedRow", typeof(object),
            typeof(DataViewBase), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                (d, e) => ((DataViewBase)d).OnFocusedRowChanged(e.NewValue)));
        public static readonly DependencyProperty AllowEditingProperty = Register("AllowEditing", true);
        public static readonly DependencyProperty ShowIndicatorProperty = Register("ShowIndicator", true);
        public static readonly DependencyProperty ShowColumnHeadersProperty = Register("ShowColumnHeaders", true);
        public static readonly DependencyProperty AutoWidthProperty = Register("AutoWidth", false);

        internal readonly DataGrid Table = new DataGrid
        {
            AutoGenerateColumns = false, CanUserAddRows = false, CanUserDeleteRows = false, BorderThickness = new Thickness(0)
        };
        internal DataControlBase Owner;
        internal bool Syncing;
        private DataTemplate columnHeaderContentTemplate;

        protected DataViewBase()
        {
            Child = Table;
            Table.Loaded += (s, e) => { if (Table.Columns.Count == 0) BuildColumns(); };
            Table.CurrentCellChanged += (s, e) => SyncFocus();
            Table.SelectionChanged += (s, e) =>
            {
                if (Syncing || e.OriginalSource != Table) return;
                if (Table.SelectedItems.Count == 1) Table.CurrentItem = Table.SelectedItem;
                SyncFocus();
            };
        }

        private static DependencyProperty Register(string name, bool defaultValue) => DependencyProperty.Register(name,
            typeof(bool), typeof(DataViewBase), new PropertyMetadata(defaultValue, (d, e) => ((DataViewBase)d).Apply()));

        /// <summary>The row (the data item) that has the focus.</summary>
        public object FocusedRow { get => GetValue(FocusedRowProperty); set => SetValue(FocusedRowProperty, value); }

        public bool AllowEditing { get => (bool)GetValue(AllowEditingProperty); set => SetValue(AllowEditingProperty, value); }
        public bool ShowIndicator { get => (bool)GetValue(ShowIndicatorProperty); set => SetValue(ShowIndicatorProperty, value); }
        public bool ShowColumnHeaders { get => (bool)GetValue(ShowColumnHeadersProperty); set => SetValue(ShowColumnHeadersProperty, value); }

        /// <summary>Columns share the width, in proportion to their Width.</summary>
        public bool AutoWidth { get => (bool)GetValue(AutoWidthProperty); set => SetValue(AutoWidthProperty, value); }

        /// <summary>Header template of the columns that have no HeaderTemplate.</summary>
        public DataTemplate ColumnHeaderContentTemplate
        {
            get => columnHeaderContentTemplate;
            set { columnHeaderContentTemplate = value; Apply(); }
        }

        public ColumnBase FocusedColumn
        {
            get => (Table.CurrentColumn as CellColumn)?.Column;
            set
            {
                var column = Table.Columns.OfType<CellColumn>().FirstOrDefault(c => c.Column == value);
                if (column != null && Table.CurrentItem != null) Table.CurrentCell = new DataGridCellInfo(Table.CurrentItem, column);
            }
        }

        public IList<object> SelectedRows => Table.SelectedItems.Cast<object>().Select(RowOf).ToList();

        /// <summary>True while a cell editor holds a value that failed validation.</summary>
        public bool HasValidationError { get; private set; }

        public event EventHandler<FocusedRowChangedEventArgs> FocusedRowChanged;

        public new bool Focus() => Table.Focus();

        public void CancelRowEdit()
        {
            Table.CancelEdit(DataGridEditingUnit.Row);
            HasValidationError = false;
        }

        internal static object RowOf(object item) => item is TreeListNode node ? node.Content : item;

        internal virtual object ItemOf(object row) => row;

        /// <summary>Takes in a new ItemsSource.</summary>
        internal virtual void Reload() => Owner?.ShowRows();

        internal virtual void ShowRows() => Table.ItemsSource = Owner?.ItemsSource as IEnumerable;

        internal virtual void Apply()
        {
            Table.IsReadOnly = !AllowEditing;
            Table.HeadersVisibility = (ShowIndicator ? DataGridHeadersVisibility.Row : 0) | (ShowColumnHeaders ? DataGridHeadersVisibility.Column : 0);
            Table.SelectionMode = Owner?.SelectionMode == MultiSelectMode.Row ? DataGridSelectionMode.Extended : DataGridSelectionMode.Single;
            if (Table.IsLoaded) BuildColumns();
        }

        private void BuildColumns()
        {
            Table.Columns.Clear();
            if (Owner == null) return;
            var unit = AutoWidth ? DataGridLengthUnitType.Star : DataGridLengthUnitType.Pixel;
            foreach (var column in Owner.Columns)
            {
                var c = new CellColumn(this, column)
                {
                    HeaderTemplate = column.HeaderTemplate ?? ColumnHeaderContentTemplate,
                    SortMemberPath = column.FieldName,
                    CanUserSort = this is TableView,
                    IsReadOnly = column.CellTemplate == null && string.IsNullOrEmpty(column.FieldName),
                    Width = !double.IsNaN(column.Width) ? new DataGridLength(column.Width, unit)
                        : AutoWidth ? new DataGridLength(1, DataGridLengthUnitType.Star) : DataGridLength.Auto
                };
                if (column.MinWidth > 0) c.MinWidth = column.MinWidth;
                BindingOperations.SetBinding(c, DataGridColumn.HeaderProperty, new Binding("Header") { Source = column });
                Table.Columns.Add(c);
            }
        }

        private void SyncFocus()
        {
            if (!Syncing) SetCurrentValue(FocusedRowProperty, RowOf(Table.CurrentItem));
        }

        private void OnFocusedRowChanged(object row)
        {
            var item = ItemOf(row);
            if (!Syncing && item != null && Table.Items.Contains(item))
            {
                Syncing = true;
                Table.CurrentItem = item;
                if (Table.SelectionMode == DataGridSelectionMode.Single) Table.SetCurrentValue(Selector.SelectedItemProperty, item);
                Table.ScrollIntoView(item);
                Syncing = false;
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(row));
        }

        /// <summary>
        /// A cell shows a CellTemplate over GridCellData, a check box for a bool field, else the field's text;
        /// while it is edited, a cell of a field that is not bool shows a text editor bound to the field.
        /// </summary>
        internal FrameworkElement CreateCell(ColumnBase column, object item, bool editing)
        {
            var row = RowOf(item);
            var field = row == null || string.IsNullOrEmpty(column.FieldName) ? null : TypeDescriptor.GetProperties(row)[column.FieldName];
            var isBool = field != null && (field.PropertyType == typeof(bool) || field.PropertyType == typeof(bool?));
            FrameworkElement cell;
            if (editing && !string.IsNullOrEmpty(column.FieldName) && !isBool)
            {
                var box = new TextBox();
                box.SetBinding(TextBox.TextProperty, new Binding(column.FieldName) { Source = row, Mode = BindingMode.OneWay });
                box.TextChanged += (s, e) => OnCellValueChanging(column, row, box.Text);
                cell = box;
            }
            else if (column.CellTemplate != null)
                cell = new ContentPresenter { Content = new GridCellData(row), ContentTemplate = column.CellTemplate };
            else if (isBool)
            {
                var box = new CheckBox { IsEnabled = AllowEditing && !field.IsReadOnly, HorizontalAlignment = HorizontalAlignment.Center };
                box.SetBinding(ToggleButton.IsCheckedProperty, new Binding(column.FieldName) { Source = row, Mode = BindingMode.OneWay });
                box.Click += (s, e) =>
                {
                    OnCellValueChanging(column, row, box.IsChecked);
                    field.SetValue(row, box.IsChecked);
                };
                cell = box;
            }
            else
            {
                // The field may be a path through the row's properties (Entity.Name).
                var text = new TextBlock();
                if (!string.IsNullOrEmpty(column.FieldName)) text.SetBinding(TextBlock.TextProperty, new Binding(column.FieldName) { Source = row, Mode = BindingMode.OneWay });
                cell = text;
            }
            return WrapCell(column, item, cell);
        }

        internal virtual FrameworkElement WrapCell(ColumnBase column, object item, FrameworkElement cell) => cell;

        internal static TextBox EditorOf(FrameworkElement cell) => cell as TextBox ?? (cell as Panel)?.Children.OfType<TextBox>().FirstOrDefault();

        /// <summary>Validates a text editor's value and writes it to the row's field; false keeps the editor open.</summary>
        internal bool CommitEdit(ColumnBase column, FrameworkElement cell)
        {
            var box = EditorOf(cell);
            if (box == null) return true;
            var row = RowOf(cell.DataContext);
            var error = ValidateValue(row, column, box.Text);
            // The field may be a path through the row's properties: the value goes to its last one.
            var names = column.FieldName.Split('.');
            var owner = row;
            for (var i = 0; owner != null && i < names.Length - 1; i++) owner = TypeDescriptor.GetProperties(owner)[names[i]]?.GetValue(owner);
            var field = owner == null ? null : TypeDescriptor.GetProperties(owner)[names[names.Length - 1]];
            object value = box.Text;
            // A text that the field's type cannot take is refused as a validation error is.
            if (error == null && field != null && !field.IsReadOnly && field.PropertyType != typeof(string))
                try { value = field.Converter.ConvertFromString(box.Text); }
                catch (Exception e) { error = e.Message; }
            HasValidationError = error != null;
            if (error != null)
            {
                box.ToolTip = error;
                box.BorderBrush = Brushes.Red;
                return false;
            }
            if (field != null && !field.IsReadOnly) field.SetValue(owner, value);
            return true;
        }

        internal virtual string ValidateValue(object row, ColumnBase column, object value) => null;

        internal virtual void OnCellValueChanging(ColumnBase column, object row, object value) { }
    }
}
