/*
 * Models a Content document with three XML sections: Modbus clients, domain pairs and camera
 * pairs. Each section is a wrapper class whose list serializes under its own element names.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// Serializes as ClientConfig with a ModbusClientList of ModbusClient items. DomainConfig and
    /// CamConfig below follow the same pattern with their own names.
    /// </summary>
    [XmlRoot(ElementName = "ClientConfig")]
    public class ClientConfig : EntityBase
    {
        [XmlArray(ElementName = "ModbusClientList")]
        [XmlArrayItem(ElementName = "ModbusClient")]
        public List<ModbusClientEntity> ModbusClientList { get; set; }
    }

    [XmlRoot(ElementName = "DomainConfig")]
    public class DomainConfig : EntityBase
    {
        [XmlArray(ElementName = "DomainPairList")]
        [XmlArrayItem(ElementName = "DomainPair")]
        public List<DomainPairEntity> DomainPairList { get; set; }
    }

    [XmlRoot(ElementName = "CamConfig")]
    public class CamConfig : EntityBase
    {
        [XmlArray(ElementName = "CamPairList")]
        [XmlArrayItem(ElementName = "CamPair")]
        public List<CamPairEntity> CamPairList { get; set; }
    }

    [Serializable]
    [XmlRoot(ElementName = "Content")]
    public class ModbusConfigEntity
    {
        [XmlElement(ElementName = "ClientConfig")]
        public ClientConfig ClientConfigInfo { get; set; }

        /// <summary>
        /// DomainList and CameraList are marked XmlIgnore. They travel with the object in memory
        /// but never appear in the XML, where only the three config sections are written.
        /// </summary>
        [XmlIgnore]
        public List<DomainEntity> DomainList { get; set; }

        [XmlIgnore]
        public List<VideoInChanInfo> CameraList { get; set; }

        [XmlElement(ElementName = "DomainConfig")]
        public DomainConfig DomainConfigInfo { get; set; }

        [XmlElement(ElementName = "CamConfig")]
        public CamConfig CamConfigInfo { get; set; }
    }
}
