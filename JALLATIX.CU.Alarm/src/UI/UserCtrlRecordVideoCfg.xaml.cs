using JALLATIX.CU.Alarm.ViewModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Recording linkage action: the cameras that record, and for how many seconds (GlobalParam).
    /// </summary>
    public partial class UserCtrlRecordVideoCfg : CameraActionCfgCtrl
    {
        public UserCtrlRecordVideoCfg()
        {
            InitializeComponent();
        }

        public override void SetDataSelf(AlarmLinkageActionEntity data)
        {
            base.SetDataSelf(data);
            int recordVideoTime;
            if (DataContext is UserCtrlRecordVideoCfgViewModel vm && int.TryParse(action.GlobalParam, out recordVideoTime)) vm.RecordVideoTime = recordVideoTime;
        }

        public override AlarmLinkageActionEntity GetDataSelf()
        {
            return action;
        }

        protected override void SaveSelf()
        {
            action.GlobalParam = ((UserCtrlRecordVideoCfgViewModel)DataContext).RecordVideoTime.ToString();
        }
    }
}
