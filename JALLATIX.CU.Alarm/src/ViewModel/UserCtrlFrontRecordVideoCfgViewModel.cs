using JALLATIX.CU.Common.ViewModel;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// Front-end recording linkage action: the alarm source camera records for RecordVideoTime
    /// seconds.
    /// </summary>
    public class UserCtrlFrontRecordVideoCfgViewModel : IVSViewModelBase
    {
        [RangeValidation(30, 3600, false, "NUMBERIC_RANGE_SIZE")]
        public int RecordVideoTime
        {
            get { return Get(() => RecordVideoTime); }
            set { Set(() => RecordVideoTime, value); }
        }

        /// <summary>The alarm source camera, the only device of this action.</summary>
        public string SelfCameraCode { get; set; }
    }
}
