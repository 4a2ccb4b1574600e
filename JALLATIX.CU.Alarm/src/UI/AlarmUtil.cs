using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity.DTO.Alarm;

namespace JALLATIX.CU.Alarm.UI
{
    /// <summary>
    /// Joins alarm texts and query values into the comma-separated form the screens show and the
    /// history queries send.
    /// </summary>
    public class AlarmUtil
    {
        public static readonly AlarmUtil Instance = new AlarmUtil();

        private AlarmUtil()
        {
        }

        public string MergeAlarmTypeList(IEnumerable<AlarmTypeEntity> alarmTypeList)
        {
            return alarmTypeList == null ? string.Empty : string.Join(",", alarmTypeList.Select(p => p.AlarmTypeName));
        }

        /// <summary>The values joined by commas, or emptyValue when there are none.</summary>
        public string GetHisFieldDetailValue(IEnumerable<string> values, string emptyValue)
        {
            return values.Any() ? string.Join(",", values) : emptyValue;
        }

        /// <summary>The named property of each item, joined by commas.</summary>
        public string GetMergeHeader<T>(IEnumerable<T> items, string propertyName)
        {
            var property = typeof(T).GetProperty(propertyName);
            return string.Join(",", items.Select(p => property.GetValue(p, null)));
        }
    }
}
