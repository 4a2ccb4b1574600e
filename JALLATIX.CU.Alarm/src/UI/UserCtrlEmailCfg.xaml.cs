using System.Windows;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// E-mail linkage action: addresses, text and, when capturing, the cameras whose snapshots are attached.
    /// </summary>
    public partial class UserCtrlEmailCfg : AlarmLinkageConfigBaseCtrl
    {
        public UserCtrlEmailCfg()
        {
            InitializeComponent();
        }

        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            var cfgVM = DataContext as UserCtrlEmailCfgViewModel;
            if (cfgVM == null) return;
            cfgVM.SetParam(action.GlobalParam);
            cfgVM.SetDevSelected(action.DevList);
            ShowCameras(videoTree, cfgVM.DevList);
        }

        public override AlarmLinkageActionEntity GetDataSelf()
        {
            return action;
        }

        public override bool Check()
        {
            var cfgVM = DataContext as UserCtrlEmailCfgViewModel;
            return cfgVM == null || !cfgVM.IsCapture || DevsCheck(action.DevList);
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            var cfgVM = DataContext as UserCtrlEmailCfgViewModel;
            if (cfgVM == null || GetValidationErrors(false)) return;
            var devs = cfgVM.IsCapture ? CheckedCameras(videoTree) : new System.Collections.Generic.List<DevCurtInfo>();
            if (cfgVM.IsCapture && !DevsCheck(devs))
            {
                IsDataSaved = false;
                return;
            }
            action.DevList = devs;
            action.GlobalParam = cfgVM.GetParam();
            IsDataSaved = true;
            Visibility = Visibility.Hidden;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Hidden;
        }
    }
}
