// Stands in for DevExpress WPF controls (a commercial library no registry serves): the DataContext of
// a column's CellTemplate, so that a template binds RowData.Row.<field>.
namespace DevExpress.Xpf.Grid
{
    public class GridCellData
    {
        internal GridCellData(object row) { RowData = new RowData(row); }

        public RowData RowData { get; }
    }

    public class RowData
    {
        internal RowData(object row) { Row = row; }

        public object Row { get; }
    }
}
