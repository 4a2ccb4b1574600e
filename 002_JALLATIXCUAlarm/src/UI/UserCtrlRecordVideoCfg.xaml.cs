using System.Windows;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Recording linkage action: the cameras that record, and for how many seconds (GlobalParam).
    /// </summary>
    public partial class UserCtrlRecordVideoCfg : AlarmLinkageConfigBaseCtrl
    {
        public UserCtrlRecordVideoCfg()
        {
            InitializeComponent();
        }

        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            var cfgVM = DataContext as UserCtrlRecordVideoCfgViewModel;
            if (cfgVM == null) return;
            cfgVM.SetDevSelected(action.DevList);
            ShowCameras(videoTree, cfgVM.DevList);
            int recordVideoTime;
            if (int.TryParse(action.GlobalParam, out recordVideoTime)) cfgVM.RecordVideoTime = recordVideoTime;
        }

        public override AlarmLinkageActionEntity GetDataSelf()
        {
            return action;
        }

        public override bool Check()
        {
            return DevsCheck(action.DevList);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            var cfgVM = DataContext as UserCtrlRecordVideoCfgViewModel;
            if (cfgVM == null || GetValidationErrors(false)) return;
            var devs = CheckedCameras(videoTree);
            if (!DevsCheck(devs))
            {
                IsDataSaved = false;
                return;
            }
            action.DevList = devs;
            action.GlobalParam = cfgVM.RecordVideoTime.ToString();
            IsDataSaved = true;
            Visibility = Visibility.Hidden;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Hidden;
        }
    }
}
