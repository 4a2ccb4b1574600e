using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Alarm
{
    /// <summary>
    /// 告警类型（IVS_OCX_GetAlarmTypeList 的 AlarmTypeList 中的一项）
    /// </summary>
    [Serializable]
    [XmlRoot("AlarmTypeInfo")]
    public class AlarmTypeEntity : EntityBase
    {
        [XmlElement("AlarmType")]
        public string AlarmType { get; set; }

        [XmlElement("AlarmTypeName")]
        public string AlarmTypeName { get; set; }

        [XmlElement("AlarmLevelValue")]
        public string AlarmLevelValue { get; set; }

        [XmlElement("AlarmLevelName")]
        public string AlarmLevelName { get; set; }
    }
}
