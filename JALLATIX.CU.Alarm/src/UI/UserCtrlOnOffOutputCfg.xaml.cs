using System.Linq;
using System.Windows;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// On/off output linkage action: the alarm outputs switched, and for how many seconds (GlobalParam).
    /// </summary>
    public partial class UserCtrlOnOffOutputCfg : AlarmLinkageConfigBaseCtrl
    {
        public UserCtrlOnOffOutputCfg()
        {
            InitializeComponent();
        }

        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            var cfgVM = DataContext as UserCtrlOnOffOutputCfgViewModel;
            if (cfgVM == null) return;
            cfgVM.SetDevSelected(action.DevList);
            alarmOutTree.TreeViewModel.SelectItems(p => true, false);
            alarmOutTree.TreeViewModel.SelectItems(p => cfgVM.DevList.Contains(p.Code), true);
            int linkageTime;
            if (int.TryParse(action.GlobalParam, out linkageTime)) cfgVM.LinkageTime = linkageTime;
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
            var cfgVM = DataContext as UserCtrlOnOffOutputCfgViewModel;
            if (cfgVM == null || GetValidationErrors(false)) return;
            var devs = alarmOutTree.TreeViewModel.SelectedItems.OfType<AlarmDevItemViewModel>()
                .Select(p => new DevCurtInfo { DevCode = p.Code, DevName = p.DisplayText }).ToList();
            if (!DevsCheck(devs))
            {
                IsDataSaved = false;
                return;
            }
            action.DevList = devs;
            action.GlobalParam = cfgVM.LinkageTime.ToString();
            IsDataSaved = true;
            Visibility = Visibility.Hidden;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Visibility = Visibility.Hidden;
        }
    }
}
