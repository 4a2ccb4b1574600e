/*
 * Wraps alarms for XML as ALARM items inside an ALARM_LIST element under a Header root, starting
 * with an empty list so items can be added at once; AlarmInfoPadEntity reuses every
 * AlarmInfoEntity member under an AlarmNotify root.
 */
using System;
using System.Collections.Generic;
using JALLATIX.CU.Entity.Enums;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警实体类
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(AlarmInfoEntity))]
    [XmlRoot(ElementName = "Header")]
    public class AlarmInfoList
    {
        public AlarmInfoList() {
            alarmInfoList = new List<AlarmInfoEntity>();
        }
        [XmlArray("ALARM_LIST")]
        [XmlArrayItem("ALARM")]
        public List<AlarmInfoEntity> alarmInfoList { get; set; }
    }
    [Serializable]
    [XmlRoot("AlarmNotify")]
    public class AlarmInfoPadEntity : AlarmInfoEntity
    {
       
    }
}
