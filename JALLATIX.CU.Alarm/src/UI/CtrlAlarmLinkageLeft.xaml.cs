using DevExpress.Xpf.Grid;
using JALLATIX.CU.Common.UI;
using JALLATIX.CU.Common.ViewModel;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// The alarm sources of linkage rules: cameras, alarm inputs and alarm areas; the source the
    /// user selects is shown with its rules by the right panel.
    /// </summary>
    public partial class CtrlAlarmLinkageLeft : BaseUserControl
    {
        public CtrlAlarmLinkageLeft(CtrlAlarmLinkageRight rightCtrl)
        {
            InitializeComponent();
            rightCtrl.LeftCtrl = this;
            var cameraTree = cameraList.ViewModel.Tree;
            cameraTree.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "TreeViewSelectItem")
                    rightCtrl.CameraSelectChanged(cameraList, new SelectionChangeEventArgs<TreeItemBase>(cameraTree.TreeViewSelectItem));
            };
            alarmInList.FocusRowChanged += rightCtrl.TreeView_FocusedRowChanged;
            var areaTree = (AlarmAreaTreeViewModel)alarmArea.DataContext;
            areaTree.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == "TreeViewSelectItem")
                    rightCtrl.alarmAera_FocusRowChanged(alarmArea, new FocusedRowChangedEventArgs(areaTree.SelectedItem));
            };
            cameraList.GotFocus += rightCtrl.cameraList_GotFocus;
            alarmInList.GotFocus += rightCtrl.alarmInList_GotFocus;
            alarmArea.GotFocus += rightCtrl.alarmAera_GotFocus;
        }
    }
}
