/*
 * Defines the XML payloads for confirming alarms in a batch. AlarmConfirmContentEntity carries who
 * confirms, the main domain and the alarms to confirm. AlarmConfirmResultContentEntity carries the
 * confirm time, an overall result code and one result per alarm. Both use a Content root and wrap
 * their items as AlarmItem elements inside ConfirmAlarmList, so request and reply share root and
 * list names, and the type chosen when deserializing decides which shape is read.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content")]
    [Serializable]
    public class AlarmConfirmContentEntity: EntityBase
    {
        /// <summary>
        /// Backing field of AlarmConfirmList; it starts null, and XmlSerializer writes no
        /// ConfirmAlarmList element while it is null.
        /// </summary>
        private List<AlarmConfirmItem> alarmConfirmItem;

        /// <summary>
        /// 确认人
        /// </summary>
        [XmlElement("ConfirmPeople")]
        public string ConfirmPeople { get; set; }

        /// <summary>
        /// 主域编码
        /// </summary>
        [XmlElement("MainDomainCode")]
        public string MainDomainCode { get; set; }
        /// <summary>
        /// 批量确认告警列表
        /// </summary>
        [XmlArray("ConfirmAlarmList")]
        [XmlArrayItem("AlarmItem")]
        public List<AlarmConfirmItem> AlarmConfirmList 
        {
            get 
            {
                return alarmConfirmItem;
            }
            set 
            {
                alarmConfirmItem = value;
            }
        }
    }

    /// <summary>
    /// This item type has no XmlRoot; its element name AlarmItem comes from the XmlArrayItem on the
    /// list property.
    /// </summary>
    public class AlarmConfirmItem
    {
        /// <summary>
        /// 告警流水号
        /// </summary>
        [XmlElement("AlarmID")]
        public string AlarmID { get; set; }

        /// <summary>
        /// 序列编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// 告警类型
        /// </summary>
        [XmlElement("AlarmType")]
        public string AlarmType { get; set; }
    }

    /// <summary>
    /// Per-alarm reply entry that shares AlarmID and AlarmType with AlarmConfirmItem, which lets
    /// each ResultCode be matched to a requested alarm.
    /// </summary>
    public class AlarmConfirmResultItem
    {
        /// <summary>
        /// 告警流水号
        /// </summary>
        [XmlElement("AlarmID")]
        public string AlarmID { get; set; }

        /// <summary>
        /// 操作结果
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 告警类型
        /// </summary>
        [XmlElement("AlarmType")]
        public string AlarmType { get; set; }
    }

    [XmlRoot("Content")]
    [Serializable]
    public class AlarmConfirmResultContentEntity : EntityBase 
    {
        private List<AlarmConfirmResultItem> alarmConfirmResultList;

        /// <summary>
        /// 确认时间
        /// </summary>
        [XmlElement("ConfirmTime")]
        public string ConfirmTime { get; set; }

        /// <summary>
        /// 操作结果
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }
        /// <summary>
        /// 批量确认告警列表
        /// </summary>
        [XmlArray("ConfirmAlarmList")]
        [XmlArrayItem("AlarmItem")]
        public List<AlarmConfirmResultItem> AlarmConfirmResultList 
        {
            get 
            {
                return alarmConfirmResultList;
            }
            set 
            {
                alarmConfirmResultList = value;
            }
        }
    }
}
