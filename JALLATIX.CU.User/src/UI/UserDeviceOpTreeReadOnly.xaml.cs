/*
 * Wires a view model to its tree in the same way as the editable tree control. It creates a view
 * model, binds the root grid to it, hands its Tree to the tree view, links the toolbar and
 * installs the check-refresh callback.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UI
{
    /// <summary>
    /// UserDeviceOpTreeReadOnly.xaml 的交互逻辑
    /// </summary>
    public partial class UserDeviceOpTreeReadOnly
    {
        public UserDeviceOpTreeViewModel ViewModel { get; set; }

        public UserDeviceOpTreeReadOnly()
        {
            InitializeComponent();
            ViewModel = new UserDeviceOpTreeViewModel();
            RootGrid.DataContext = ViewModel;
            treeView.SetViewModel(ViewModel.Tree);
            treeTool.TreeView = treeView;
            // The view model can trigger the visible-item check refresh only through this
            // callback; it keeps no reference to the control.
            ViewModel.RaiseTreeItemCheck = () => DXTreeListHelper.RaiseVisibleItemChecked(treeView);
        }
    }
}
