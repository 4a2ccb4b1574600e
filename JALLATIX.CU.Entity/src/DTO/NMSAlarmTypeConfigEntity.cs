/*
 * Holds the NMS alarm type filter: an enable flag and a comma-separated type list, parsed on first
 * access into a cached set.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{    
    /// <summary>
    /// NMS告警类型实体
    /// </summary>
    public class NMSAlarmTypeConfigEntity : EntityBase
    {
        /// <summary>
        /// Built once from AlarmTypes; later edits to AlarmTypes leave this cache unchanged.
        /// </summary>
        private HashSet<string> _alarmTypeSet;
        /// <summary>
        /// 获取告警类型的集合对象
        /// </summary>
        [XmlIgnore]
        public HashSet<string> AlarmTypeSet
        {
            // Null or empty AlarmTypes yields an empty cached set. Reading it before AlarmTypes is
            // assigned caches that empty set.
            get
            {
                if (_alarmTypeSet == null)
                {
                    if (!string.IsNullOrEmpty(AlarmTypes))
                    {
                        // No trimming and no empty-entry removal: "x, y" gives "x" and " y".
                        string[] alarmTypes = AlarmTypes.Split(',');
                        HashSet<string> types = new HashSet<string>();
                        foreach (string type in alarmTypes)
                        {
                            types.Add(type);
                        }
                        _alarmTypeSet = types;
                    }
                    else
                    {
                        _alarmTypeSet = new HashSet<string>();
                    }
                }
                return _alarmTypeSet;
            }
        }

        /// <summary>
        /// 是否开启了告警类型
        /// </summary>
        [XmlElement("IsAlarmTypeEnabled")]
        public bool IsAlarmTypeEnabled { get; set; }

        /// <summary>
        /// 告警类型列表以逗号分隔
        /// </summary>
        [XmlElement("AlarmTypes")]
        public string AlarmTypes { get; set; }
    }
}
