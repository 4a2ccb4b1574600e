/*
 * XML payload for a record lock request, serialized under a Content root, carrying camera, NVR and
 * domain codes plus nested lock details.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Content")]
    public class RecordLockEntity:EntityBase
    {
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode { get; set; }

        /// <summary>
        /// Serialized as NVRCode, while the modify and unlock entities use NvrCode.
        /// </summary>
        [XmlElement(ElementName = "NVRCode")]
        public string NVRCode { get; set; }

        [XmlElement(ElementName = "DomainCode")]
        public string DomainCode { get; set; }

        [XmlElement(ElementName = "LockInfo")]
        public RecordLockInfoEntity LockInfo { get; set; }
    }
}
