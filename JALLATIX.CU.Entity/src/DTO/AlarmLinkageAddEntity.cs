using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 新增联动规则请求（IVS_OCX_AddAlarmLinkage）
    /// </summary>
    [Serializable]
    [XmlRoot("AlarmLinkage")]
    public class AlarmLinkageAddEntity
    {
        [XmlElement("AlarmInCode")]
        public string AlarmInCode { get; set; }

        [XmlElement("AlarmInType")]
        public string AlarmInType { get; set; }

        [XmlElement("AlarmType")]
        public string AlarmType { get; set; }

        [XmlArray("ActionList"), XmlArrayItem("Action")]
        public List<AlarmLinkageActionEntity> ActionList { get; set; }
    }
}
