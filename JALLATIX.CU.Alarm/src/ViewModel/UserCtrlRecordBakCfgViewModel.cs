using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Backup-recording linkage action: the cameras (each needs a backup setting) and the
    /// recording length, at least 30 seconds.
    /// </summary>
    public class UserCtrlRecordBakCfgViewModel : UserCtrlRecordVideoCfgViewModel
    {
        public UserCtrlRecordBakCfgViewModel()
        {
            RecordVideoTime = 30;
        }

        [RangeValidation(30, 3600, false, "NUMBERIC_RANGE_SIZE")]
        public new int RecordVideoTime
        {
            get { return Get(() => RecordVideoTime); }
            set { Set(() => RecordVideoTime, value); }
        }
    }
}
