/*
 * Holds a domain, camera and group code together as one XML record, with each value written as a
 * child element under a TransferDeviceInfo root.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// It has no base class, so only these three strings are serialized.
    /// </summary>
    [Serializable]
    [XmlRoot("TransferDeviceInfo")]
    public class TransferDeviceInfo
    {
        /// <summary>
        /// domainCode
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        /// <summary>
        /// cameraCode
        /// </summary>
        [XmlElement("CameraCode")]
        public string CameraCode{ get; set; }

        /// <summary>
        /// groupCode
        /// </summary>
        [XmlElement("GroupCode")]
        public string GroupCode { get; set; }
    }
}
