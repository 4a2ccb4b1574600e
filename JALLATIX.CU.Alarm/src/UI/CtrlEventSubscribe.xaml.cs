using System.Linq;
using System.Windows;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Common.ViewModel.DeviceTree;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Alarm subscription to the devices that external domains share in: the checked devices are
    /// configured and subscribed; a domain or group loads its devices when it is selected.
    /// </summary>
    public partial class CtrlEventSubscribe : BaseUserControl
    {
        public CtrlEventSubscribe()
        {
            InitializeComponent();
            var viewModel = new EventSubscribeViewModel();
            viewModel.GetSourceSelectedRows = () => viewModel.ShareInTree.ShareDevItemViewModelList.Where(p => p.IsChecked == true).Cast<TreeItemBase>().ToList();
            viewModel.ShareInTree.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName != "TreeViewSelectItem") return;
                var domain = viewModel.ShareInTree.TreeViewSelectItem as ExDomainTreeItemViewModel;
                var group = viewModel.ShareInTree.TreeViewSelectItem as ShareDevTreeItemViewModel;
                if (domain != null && domain.Children.Count == 0) viewModel.NodeExpand(domain);
                else if (group != null && !group.Entity.IsDevice && group.Children.Count == 0) viewModel.NodeExpand(group);
            };
            DataContext = viewModel;
        }

        public EventSubscribeViewModel ViewModel
        {
            get { return (EventSubscribeViewModel)DataContext; }
        }

        private void btnEdit_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.EditSubscribe();
        }
    }
}
