/*
 * Holds popup alarm filter settings: flags that switch type and level filtering on, a
 * comma-separated type list and a level value. The type list is kept as one string for XML and
 * parsed on first access into a cached set that ContainAlarmType queries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{   
    /// <summary>
    /// 本地弹出告警类型等级设置实体
    /// </summary>
    public class LocalAlarmTypeLevelConfigEntity : EntityBase
    {
        /// <summary>
        /// Lazily built cache of AlarmTypes; once built it is not rebuilt, so later changes to
        /// AlarmTypes are not seen.
        /// </summary>
        private HashSet<string> _alarmShowPopupTypes;
        /// <summary>
        /// 获取告警类型的集合对象
        /// </summary>
        [XmlIgnore]
        public HashSet<string> AlarmShowPopupTypes
        {
            // Builds the set on first read: "a,b,a" gives {"a","b"}, while null or empty
            // AlarmTypes gives an empty set that is then cached too.
            get
            {
                if (_alarmShowPopupTypes == null)
                {
                    if (!string.IsNullOrEmpty(AlarmTypes))
                    {
                        // Entries are not trimmed and empty entries are kept, so "a, b" yields "a"
                        // and " b", and "a,,b" adds "".
                        string[] noShowTypes = AlarmTypes.Split(',');
                        HashSet<string> types = new HashSet<string>();
                        foreach (string type in noShowTypes)
                        {
                            types.Add(type);
                        }
                        _alarmShowPopupTypes = types;
                    }
                    else
                    {
                        _alarmShowPopupTypes = new HashSet<string>();
                    }
                }
                return _alarmShowPopupTypes;
            }
        }

        /// <summary>
        /// 是否开启了告警弹出类型
        /// </summary>
        [XmlElement("IsAlarmTypeEnabled")]
        public bool IsAlarmTypeEnabled { get; set; }

        /// <summary>
        /// 判断是否包含告警类型
        /// </summary>
        /// <param name="alarmType"></param>
        /// <returns></returns>
        public bool ContainAlarmType(string alarmType)
        {
            // Matching uses the set's default string comparer, so it is exact and case-sensitive.
            HashSet<string> alarmTypes = this.AlarmShowPopupTypes;
            return null != alarmTypes && alarmTypes.Contains(alarmType);
        }

        /// <summary>
        /// 是否开启告警级别弹出配置
        /// </summary>
        [XmlElement("IsAlarmLevelEnabled")]
        public bool IsAlarmLevelEnabled { get; set; }

        /// <summary>
        /// 告警类型列表以逗号分隔
        /// </summary>
        [XmlElement("AlarmTypes")]
        public string AlarmTypes { get; set; }

        /// <summary>
        /// 告警级别的int值
        /// </summary>
        [XmlElement("LevelValue")]
        public int LevelValue { get; set; }
    }
}
