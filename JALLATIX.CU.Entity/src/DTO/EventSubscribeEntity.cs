using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 事件订阅实体
    /// </summary>
    [Serializable]
    [XmlRoot("EventSubscribeInfo")]

    public class EventSubscribeEntity : EntityBase
    {

        /// <summary>
        /// 本地级联设备面板编号
        /// </summary>
        [XmlElement("LocalDevCode")]
        public string LocalDevCode { get; set; }
        /// <summary>
        /// 方向
        /// </summary>
        [XmlElement("Direct")]
        public DirectEnum Direct { get; set; }

        /// <summary>
        /// 开始报警优先级
        /// </summary>
        [XmlElement("StartAlarmPriority")]
        public AlarmPriorityEnum StartAlarmPriority { get; set; }

        /// <summary>
        /// 结束报警优先级
        /// </summary>
        [XmlElement("EndAlarmPriority")]
        public AlarmPriorityEnum EndAlarmPriority { get; set; }

        /// <summary>
        /// 报警方式
        /// </summary>
        [XmlElement("AlarmMethod")]
        public AlarmMethodEnum AlarmMethod { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlElement("StartAlarmTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlElement("EndAlarmTime")]
        public string EndTime { get; set; }


    }
}
