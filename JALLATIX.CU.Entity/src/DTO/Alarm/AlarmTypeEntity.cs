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
        [XmlElement("AlarmTypeID")]
        public string Id { get; set; }

        [XmlElement("AlarmType")]
        public string AlarmType { get; set; }

        [XmlElement("AlarmTypeName")]
        public string AlarmTypeName { get; set; }

        [XmlElement("AlarmLevelValue")]
        public string AlarmLevelValue { get; set; }

        [XmlElement("AlarmLevelName")]
        public string AlarmLevelName { get; set; }

        [XmlElement("AlarmLevelID")]
        public string AlarmLevelId { get; set; }

        /// <summary>
        /// 告警源类型，如 "1" 摄像机、"2" 开关量输入、"9" 外部告警子设备
        /// </summary>
        [XmlElement("AlarmInType")]
        public string AlarmInType { get; set; }

        /// <summary>
        /// 告警类别编码，按前缀分层："01" 全部，"0102" 智能分析，"010201" 行为分析……
        /// </summary>
        [XmlElement("AlarmCategory")]
        public string AlarmCategory { get; set; }

        [XmlIgnore]
        public string AlarmCategoryName { get; set; }

        [XmlIgnore]
        public string AlarmInTypeName { get; set; }
    }
}
