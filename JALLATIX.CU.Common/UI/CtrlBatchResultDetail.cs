using System.Windows.Controls;
using System.Windows.Data;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>Lists the results of a batch operation: item, result.</summary>
    public class CtrlBatchResultDetail : UserControl
    {
        public CtrlBatchResultDetail()
        {
            var view = new GridView();
            view.Columns.Add(new GridViewColumn { DisplayMemberBinding = new Binding("Key") });
            view.Columns.Add(new GridViewColumn { DisplayMemberBinding = new Binding("Value") });
            Content = new ListView { View = view, ItemsSource = ViewModel.Results };
        }

        public BatchResultDetailViewModel ViewModel { get; } = new BatchResultDetailViewModel();
    }
}
