using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.Alarm.ViewModel
{
    /// <summary>
    /// One alarm level of the level picker, unticked at first.
    /// </summary>
    public class WinSelectAlarmLevelItemViewModel : ItemViewModelBase
    {
        public WinSelectAlarmLevelItemViewModel(AlarmLevelEntity alarmLevel)
        {
            AlarmLevel = alarmLevel;
        }

        public AlarmLevelEntity AlarmLevel
        {
            get { return Get(() => AlarmLevel); }
            set { Set(() => AlarmLevel, value); }
        }
    }
}
