/*
 * Holds one device node's fields for a defect message; XmlSerializer maps the four string
 * properties to child elements of the same name.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary> 
    /// 报文中单个节点信息 缺陷报文
    /// </summary>
    [Serializable]
    public class QDDeviceInfoEntity
    {
        [XmlElement("DevCode")]
        public string DevCode { get; set; }

        [XmlElement("NodeCode")]
        public string NodeCode { get; set; }

        [XmlElement("NodeName")]
        public string NodeName { get; set; }

        [XmlElement("DevName")]
        public string DevName { get; set; }

        /// <summary>
        /// XmlIgnore leaves this enum out of the XML, so after deserialization it keeps its default
        /// value until code assigns it.
        /// </summary>
        [XmlIgnore]
        public DiagTypeEnum TroubleType { get; set; }
    }
}
