using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 本地告警配置（IVS_OCX_Get/SetLocalAlarmConfig）
    /// </summary>
    [Serializable]
    [XmlRoot("LocalAlarmContentObject")]
    public class LocalAlarmContentObjectEntity
    {
        public LocalAlarmContentObjectEntity()
        {
            AlarmParaEntity = new LocalAlarmParaSetEntity();
            AlarmTypeAndLevelEntityList = new List<LocalAlarmTypeAndLevelEntity>();
        }

        /// <summary>告警只提示一次（与循环提示互斥）</summary>
        [XmlElement("IsOneNoticeAlarm")]
        public bool IsOneNoticeAlarm { get; set; }

        [XmlElement("IsCycleNoticeAlarm")]
        public bool IsCycleNoticeAlarm { get; set; }

        [XmlElement("CycleNoticeTime")]
        public int CycleNoticeTime { get; set; }

        [XmlElement("CycleAlarmShowPopup")]
        public LocalAlarmTypeLevelConfigEntity CycleAlarmShowPopup { get; set; }

        [XmlElement("AlarmParaEntity")]
        public LocalAlarmParaSetEntity AlarmParaEntity { get; set; }

        [XmlArray("AlarmTypeAndLevelEntityList")]
        public List<LocalAlarmTypeAndLevelEntity> AlarmTypeAndLevelEntityList { get; set; }
    }
}
