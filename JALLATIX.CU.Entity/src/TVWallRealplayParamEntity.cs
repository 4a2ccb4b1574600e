/*
 * Bundles real-time playback options as XML root RealplayParam: stream type, protocol,
 * direct-first preference and multicast mode as enums, plus the SmuIP, SmuUser and SmuPass
 * strings.
 */
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Enums.TVWall;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity
{
    [Serializable]
    [XmlRoot("RealplayParam")]
    public class TVWallRealplayParamEntity
    {
        [XmlElement("StreamType")]
        public TVWallStreamType StreamType { get; set; }

        [XmlElement("ProtocolType")]
        public TVWallProtocol ProtocolType { get; set; }

        [XmlElement("DirectFirst")]
        public TVWallDirect DirectFirst { get; set; }

        [XmlElement("Multicast")]
        public TVWallMulticast Multicast { get; set; }

        [XmlElement("SmuIP")]
        public string SmuIP { set; get; }

        [XmlElement("SmuUser")]
        public string SmuUser { set; get; }

        /// <summary>
        /// This property is serialized under the element name SmuPassPtr, not SmuPass.
        /// </summary>
        [XmlElement("SmuPassPtr")]
        public string SmuPass { set; get; }
    }
}
