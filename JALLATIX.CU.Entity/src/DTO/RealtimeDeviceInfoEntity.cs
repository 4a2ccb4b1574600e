/*
 * Holds one device node's fields for a realtime message; XmlSerializer maps its eight string
 * properties to child elements of the same name, while the report type stays only in memory.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 报文中单个节点信息 实时报文
    /// </summary>
    [Serializable]
    public class RealtimeDeviceInfoEntity
    {
        [XmlElement("DevIP")]
        public string DevIP { get; set; }

        [XmlElement("DevCode")]
        public string DevCode { get; set; }

        [XmlElement("DevType")]
        public string DevType { get; set; }

        [XmlElement("NodeCode")]
        public string NodeCode { get; set; }

        [XmlElement("NodeName")]
        public string NodeName { get; set; }

        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        [XmlElement("DomainName")]
        public string DomainName { get; set; }

        [XmlElement("DevName")]
        public string DevName { get; set; }

        /// <summary>
        /// Marked XmlIgnore, so FormType is neither written nor read; after deserialization it
        /// holds the enum's default value until assigned.
        /// </summary>
        [XmlIgnore]
        public ReportTypeEnum FormType { get; set; }
    }
}
