// Stands in for DevExpress WPF controls (a commercial library no registry serves): a TreeListControl
// column; the first column also shows each row's indent and expand button.
namespace DevExpress.Xpf.Grid
{
    public class TreeListColumn : ColumnBase { }
}
