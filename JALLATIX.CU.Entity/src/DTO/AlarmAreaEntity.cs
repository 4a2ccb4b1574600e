using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 告警防区（IVS_OCX_GetAlarmAreaList 的 AlarmAreaList、IVS_OCX_GetAlarmAreaInfo 的 AlarmAreaInfo）
    /// </summary>
    [Serializable]
    [XmlRoot("AlarmAreaInfo")]
    public class AlarmAreaEntity : EntityBase
    {
        [XmlElement("AlarmAreaID")]
        public string AlarmAreaID { get; set; }

        [XmlElement("AlarmAreaName")]
        public string AlarmAreaName { get; set; }

        /// <summary>
        /// 布防状态
        /// </summary>
        [XmlElement("IsGuard")]
        public IsGuardEnum IsGuard { get; set; }

        /// <summary>
        /// 所属域（请求里以 DomainCode 单独发送）
        /// </summary>
        [XmlIgnore]
        public DomainEntity Domain { get; set; }

        /// <summary>
        /// 防区内的告警源
        /// </summary>
        [XmlArray("AlarmInList"), XmlArrayItem("AlarmInInfo")]
        public List<AlarmInEntity> AlarmInList { get; set; }
    }
}
