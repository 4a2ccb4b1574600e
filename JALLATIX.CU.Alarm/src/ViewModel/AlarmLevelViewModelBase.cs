/*
 * Holds one alarm level for display as a checkable list item, together with its alarm types and a
 * single string built from them. Both constructors start the item unchecked, and the parameterless
 * one supplies an empty level and an empty type list.
 */
using System.Collections.Generic;
using JALLATIX.CU.Alarm.UI;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.DTO.Alarm;

namespace JALLATIX.CU.Alarm.ViewModel
{
    public class AlarmLevelViewModelBase : ItemViewModelBase
    {
        public AlarmLevelEntity AlarmLevel
        {
            get { return Get(() => AlarmLevel); }
            set { Set(() => AlarmLevel, value); }
        }

        public string AlarmType
        {
            get { return Get(() => AlarmType); }
            set { Set(() => AlarmType, value); }
        }

        public List<AlarmTypeEntity> AlarmTypeList
        {
            get { return Get(() => AlarmTypeList); }
            set { Set(() => AlarmTypeList, value); }
        }

        public AlarmLevelViewModelBase(AlarmLevelEntity alarmLevel, List<AlarmTypeEntity> alarmTypeList)
        {
            AlarmLevel = alarmLevel;
            IsChecked = false;
            AlarmTypeList = alarmTypeList;
            // AlarmType is derived once here from the passed list; nothing in this class
            // recomputes it when AlarmTypeList is later replaced.
            AlarmType = AlarmUtil.Instance.MergeAlarmTypeList(alarmTypeList);
        }

        public AlarmLevelViewModelBase()
        {
            // This constructor never assigns AlarmType.
            AlarmLevel = new AlarmLevelEntity();
            AlarmTypeList = new List<AlarmTypeEntity>();
            IsChecked = false;
        }
    }
}
