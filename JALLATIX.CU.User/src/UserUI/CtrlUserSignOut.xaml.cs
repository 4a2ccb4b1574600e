using System.Threading.Tasks;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UserUI
{
    /// <summary>
    /// Online users of the domains, by login name; checked sessions or the chosen node are signed out.
    /// </summary>
    public partial class CtrlUserSignOut
    {
        public CtrlUserSignOut()
        {
            InitializeComponent();
            var viewModel = new UserSignOutViewModel();
            viewModel.RaiseVisibileItemCheckedAction = () => DXTreeListHelper.RaiseVisibleItemChecked(treeList);
            viewModel.ExpandTreeAllNodes = () => DispatcherExtention.CheckAndInvoke(Dispatcher, () => view.ExpandAllNodes());
            DataContext = viewModel;
            Loaded += (s, e) =>
            {
                if (viewModel.RootDataSource.Count == 0)
                    Task.Factory.StartNew(() =>
                    {
                        viewModel.LoadInfo(string.Empty);
                        viewModel.ExpandTreeAllNodes();
                    });
            };
        }
    }
}
