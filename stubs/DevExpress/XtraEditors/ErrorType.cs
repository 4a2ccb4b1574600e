// Stands in for DevExpress controls (a commercial library no registry serves): the kind of a cell
// validation error.
namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { Critical }
}
