using System.Windows;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Stop-recording linkage action: the cameras that stop recording.
    /// </summary>
    public partial class UserCtrlStopRecordVideoCfg : AlarmLinkageConfigBaseCtrl
    {
        public UserCtrlStopRecordVideoCfg()
        {
            InitializeComponent();
        }

        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            var cfgVM = DataContext as UserCtrlStopRecordVideoCfgViewModel;
            if (cfgVM == null) return;
            cfgVM.SetDevSelected(action.DevList);
            ShowCameras(videoTree, cfgVM.DevList);
        }

        public override bool Check()
        {
            return DevsCheck(action.DevList);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            var cfgVM = DataContext as UserCtrlStopRecordVideoCfgViewModel;
            if (cfgVM == null || GetValidationErrors(false)) return;
            var devs = CheckedCameras(videoTree);
            if (!DevsCheck(devs))
            {
                IsDataSaved = false;
                return;
            }
            action.DevList = devs;
            IsDataSaved = true;
            Visibility = Visibility.Hidden;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Hidden;
        }
    }
}
