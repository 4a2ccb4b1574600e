using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// One row of the watermark-alarm history grid.
    /// </summary>
    public class WaterAlarmInfoItemViewModel : ItemViewModelBase
    {
        public WatermarkAlarmInfoEntity WaterAlarmInfo
        {
            get { return Get(() => WaterAlarmInfo); }
            set { Set(() => WaterAlarmInfo, value); }
        }
    }
}
