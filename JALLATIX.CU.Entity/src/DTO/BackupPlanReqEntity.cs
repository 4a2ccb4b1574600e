/*
 * Request bodies, both rooted at Content, that ask for the plan of one storage type. One is keyed
 * by camera code and the other by NVR code.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [XmlRoot("Content"), Serializable]
    public class BackupPlanReqEntity
    {
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode { get; set; }

        [XmlElement(ElementName = "PlanType")]
        public StorageType PlanType { get; set; }
    }
    /// <summary>
    /// Shares the root name Content, so the type passed to the serializer decides which code
    /// element is read.
    /// </summary>
    [XmlRoot("Content"), Serializable]
    public class NvrBackupPlanReqEntity
    {
        [XmlElement(ElementName = "NVRCode")]
        public string NVRCode { get; set; }

        [XmlElement(ElementName = "PlanType")]
        public StorageType PlanType { get; set; }
    }
}
