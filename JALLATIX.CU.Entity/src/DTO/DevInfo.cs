/*
 * Pairs a device code with its guard state as a record that serializes to XML under the root
 * DevInfo.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("DevInfo")]
    public class DevInfo
    {
        [XmlElement(ElementName = "DevCode")]
        public string DevCode { get; set; }
        /// <summary>
        /// XmlSerializer writes enum values as their member names unless the enum overrides them
        /// with XmlEnum.
        /// </summary>
        [XmlElement(ElementName = "State")]
        public GuardStateEnum State { get; set; }
    }
}
