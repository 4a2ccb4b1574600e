// Stands in for DevExpress WPF controls (a commercial library no registry serves): the data of
// TreeListView.ValidateCell; SetError rejects the edited value.
using System;
using DevExpress.XtraEditors.DXErrorProvider;

namespace DevExpress.Xpf.Grid
{
    public class TreeListCellValidationEventArgs : EventArgs
    {
        internal TreeListCellValidationEventArgs(object value) { Value = value; }

        public object Value { get; }

        internal string ErrorContent { get; private set; }

        public void SetError(string errorContent, ErrorType errorType) => ErrorContent = errorContent;
    }
}
