/*
 * Code-behind for a device-operation tree control. The constructor creates its own view model and
 * makes it the root grid's data context. It then gives the view model's Tree to the tree view and
 * points the tree toolbar at that tree view.
 */
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.User.ViewModel;

namespace JALLATIX.CU.User.UI
{
    /// <summary>
    /// UserDeviceOpTree.xaml 的交互逻辑
    /// </summary>
    public partial class UserDeviceOpTree
    {
        public UserDeviceOpTreeViewModel ViewModel { get; set; }

        public UserDeviceOpTree()
        {
            InitializeComponent();
            ViewModel = new UserDeviceOpTreeViewModel();
            RootGrid.DataContext = ViewModel;
            treeView.SetViewModel(ViewModel.Tree);
            treeTool.TreeView = treeView;
            // The view model gets a callback, so when it calls RaiseTreeItemCheck the checked
            // state of the tree view's visible items is raised again.
            ViewModel.RaiseTreeItemCheck = () => DXTreeListHelper.RaiseVisibleItemChecked(treeView);
        }
    }
}
