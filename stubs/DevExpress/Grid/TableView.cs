// Stands in for DevExpress WPF controls (a commercial library no registry serves): TableView, the view
// of a GridControl.
using System;
using System.Windows.Controls;

namespace DevExpress.Xpf.Grid
{
    public class TableView : DataViewBase
    {
        private bool allowColumnMoving = true, allowResizing = true, allowColumnResizing = true, allowPerPixelScrolling;

        public bool AllowColumnMoving { get => allowColumnMoving; set { allowColumnMoving = value; Apply(); } }
        public bool AllowResizing { get => allowResizing; set { allowResizing = value; Apply(); } }
        public bool AllowColumnResizing { get => allowColumnResizing; set { allowColumnResizing = value; Apply(); } }
        public bool AllowPerPixelScrolling { get => allowPerPixelScrolling; set { allowPerPixelScrolling = value; Apply(); } }

        // Bands, grouping, filtering, search panel, footer, check box selector and live shaping are not
        // in this stand-in; the XAML turns them all off.
        public bool AllowBandMoving { get; set; }
        public bool AllowBandResizing { get; set; }
        public bool AllowColumnFiltering { get; set; }
        public bool AllowGrouping { get; set; }
        public bool AllowLiveDataShaping { get; set; }
        public bool ShowBandsPanel { get; set; }
        public bool ShowCheckboxSelectorColumn { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowSearchPanelCloseButton { get; set; }
        public bool ShowSearchPanelFindButton { get; set; }
        public bool ShowSearchPanelNavButtons { get; set; }
        public GridViewNavigationStyle NavigationStyle { get; set; }
        public RowDeselectMode RowDeselectMode { get; set; }

        /// <summary>Raised when an editor's value changes, before it is written to the row.</summary>
        public event EventHandler<CellValueChangedEventArgs> CellValueChanging;

        internal override void Apply()
        {
            base.Apply();
            Table.CanUserReorderColumns = AllowColumnMoving;
            Table.CanUserResizeColumns = AllowResizing && AllowColumnResizing;
            VirtualizingPanel.SetScrollUnit(Table, AllowPerPixelScrolling ? ScrollUnit.Pixel : ScrollUnit.Item);
        }

        internal override void OnCellValueChanging(ColumnBase column, object row, object value) =>
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(column, row, value));
    }
}
