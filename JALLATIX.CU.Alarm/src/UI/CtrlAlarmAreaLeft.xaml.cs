using System.Windows;
using DevExpress.Xpf.Grid;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.Utils;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Alarm area tree with its commands; the area the user selects is shown by the right panel.
    /// </summary>
    public partial class CtrlAlarmAreaLeft : BaseUserControl
    {
        public CtrlAlarmAreaLeft(CtrlAlarmAreaRight rightCtrl)
        {
            InitializeComponent();
            DataContext = new AlarmAreaLeftViewModel();
            rightCtrl.CtrlAreaLeft = this;
            ViewModel.OnSelectedAreaChanged = rightCtrl.SelectedAreaChanged;
            ViewModel.AlarmAreaTree.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "TreeViewSelectItem") ViewModel.OnSelectedAreaChanged(ViewModel.AlarmAreaTree.SelectedItem);
            };
        }

        public AlarmAreaLeftViewModel ViewModel
        {
            get { return DataContext as AlarmAreaLeftViewModel; }
        }

        /// <summary>Opens the name of the selected area for editing; the new name is saved by RenameAlarmArea.</summary>
        private void btnRename_Click(object sender, RoutedEventArgs e)
        {
            var treeList = (TreeListControl)alarmAreaTree.Content;
            var node = treeList.View.GetNodeByContent(ViewModel.AlarmAreaTree.SelectedItem as AlarmAreaItemViewModel);
            if (node != null) new DXTreeListHelper().EditTreeListCell(treeList, node.RowHandle, 0, ViewModel.RenameAlarmArea);
        }
    }
}
