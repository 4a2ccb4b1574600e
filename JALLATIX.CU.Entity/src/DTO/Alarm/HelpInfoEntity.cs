using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums.Alarm;

namespace JALLATIX.CU.Entity.DTO.Alarm
{
    /// <summary>
    /// 警情帮助信息（IVS_OCX_QueryHelpInfo 应答的 HelpInfo；增加、修改、删除的请求体）
    /// </summary>
    [Serializable]
    [XmlRoot("HelpInfo")]
    public class HelpInfoEntity : EntityBase
    {
        /// <summary>
        /// 信息源ID：告警区域ID或告警类型ID
        /// </summary>
        [XmlElement("SourceID")]
        public string SourceId { get; set; }

        [XmlElement("SourceType")]
        public HelpInfoSourceTypeEnum SourceType { get; set; }

        [XmlElement("SourceName")]
        public string SourceName { get; set; }

        /// <summary>
        /// 帮助信息正文
        /// </summary>
        [XmlElement("HelpInfo")]
        public string HelpInfo { get; set; }
    }
}
