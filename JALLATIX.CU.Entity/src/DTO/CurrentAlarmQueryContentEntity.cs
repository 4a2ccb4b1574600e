/*
 * Reply to a current-alarm query: a result code, paging details in a PageInfo element and the
 * matching alarms as AlarmInfo items inside AlarmList, all under a Content root.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Content")]
    public class CurrentAlarmQueryContentEntity : EntityBase
    {
        /// <summary>
        /// 返回码
        /// </summary>
        [XmlElement("ResultCode")]
        public string ResultCode { get; set; }

        /// <summary>
        /// 告警总数
        /// </summary>
        [XmlElement(ElementName = "PageInfo")]
        public PageInfo Page { get; set; }

        /// <summary>
        /// 当前告警列表
        /// </summary>
        List<AlarmQueryResultEntity> alarmQueryResultList;

        /// <summary>
        /// The backing field above has no access modifier and is therefore private; XmlSerializer
        /// reads and writes the list only through this public property.
        /// </summary>
        [XmlArrayItem("AlarmInfo")]
        [XmlArray("AlarmList")]
        public List<AlarmQueryResultEntity> AlarmQueryResultList 
        {
            get
            {
                return alarmQueryResultList;
            }
            set
            {
                alarmQueryResultList = value;
            }
        }
    }
}
