using System.Windows.Controls;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Common.UI
{
    /// <summary>A camera tree with its search box, over its own CameraTreeSuiteViewModel.</summary>
    public class CameraTreeSuite : CameraTreeSuiteBase
    {
        public CameraTreeSuite()
        {
            var tool = new CameraTreeTool { TreeView = TreeView };
            DockPanel.SetDock(tool, Dock.Top);
            Content = new DockPanel { DataContext = ViewModel, Children = { tool, TreeView } };
            TreeView.SetViewModel(ViewModel.Tree);
            ViewModel.RaiseTreeItemCheck = RaiseTreeItemCheck;
        }

        public CameraTreeSuiteViewModel ViewModel { get; } = new CameraTreeSuiteViewModel();

        public CameraTreeView TreeView { get; } = new CameraTreeView();

        public bool ShowCheckBox
        {
            get { return TreeView.ShowCheckBox; }
            set { TreeView.ShowCheckBox = value; }
        }

        /// <summary>Checking a camera checks its other nodes too.</summary>
        public bool IsCheckSameCamera
        {
            get { return ViewModel.IsCheckSameCamera; }
            set { ViewModel.IsCheckSameCamera = value; }
        }

        /// <summary>Makes the tree show its check states again.</summary>
        public void RaiseTreeItemCheck()
        {
            DXTreeListHelper.RaiseVisibleItemChecked(TreeView);
        }
    }
}
