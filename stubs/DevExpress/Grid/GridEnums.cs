// Stands in for DevExpress WPF controls (a commercial library no registry serves): the grid settings'
// enumerations, with the values the XAML sets.
namespace DevExpress.Xpf.Grid
{
    public enum MultiSelectMode { None, Row }

    public enum AutoGenerateColumnsMode { None }

    public enum ColumnSortMode { DisplayText }

    public enum GridViewNavigationStyle { Row }

    public enum RowDeselectMode { TotalReset }
}
