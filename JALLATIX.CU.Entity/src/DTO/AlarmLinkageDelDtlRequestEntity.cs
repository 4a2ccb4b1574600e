using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 按告警源与告警类型查询联动动作的请求
    /// </summary>
    [Serializable]
    [XmlRoot("AlarmLinkage")]
    public class AlarmLinkageDelDtlRequestEntity
    {
        /// <summary>
        /// 联动规则ID（查详情、删除时填写）
        /// </summary>
        [XmlElement("ID")]
        public string Id { get; set; }

        [XmlElement("ActionType")]
        public string ActionType { get; set; }

        [XmlElement("AlarmInCode")]
        public string AlarmInCode { get; set; }

        [XmlElement("AlarmInType")]
        public string AlarmInType { get; set; }

        [XmlElement("AlarmType")]
        public string AlarmType { get; set; }
    }
}
