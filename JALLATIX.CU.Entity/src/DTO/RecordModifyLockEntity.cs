/*
 * Defines the XML payload for modifying a record lock: a Content root with camera, NVR and domain
 * codes, wrapping a LockInfo element with the lock ID, operator, duration, name and description.
 * Each property maps to an element through XmlElement, so the element names, not the property
 * names, set the wire format.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 请求修改录像锁定信息
    /// </summary>
    [Serializable]
    [XmlRoot("Content")]
    public class RecordModifyLockEntity : EntityBase
    {
        [XmlElement(ElementName = "CameraCode")]
        public string CameraCode
        {
            get;
            set;
        }

        [XmlElement(ElementName = "NvrCode")]
        public string NvrCode
        {
            get;
            set;
        }

        [XmlElement(ElementName = "DomainCode")]
        public string DomainCode
        {
            get;
            set;
        }

        [XmlElement(ElementName = "LockInfo")]
        public RecordModifyLockInfoEntity LockInfo
        {
            get;
            set;
        }
    }

    /// <summary>
    /// 锁定信息
    /// </summary>
    [Serializable]
    [XmlRoot("LockInfo")]
    public class RecordModifyLockInfoEntity : EntityBase
    {
        /// <summary>
        /// Written as LockID with a capital D, so renaming the property leaves the XML unchanged.
        /// </summary>
        [XmlElement(ElementName = "LockID")]
        public string LockId
        {
            get;
            set;
        }

        [XmlElement(ElementName = "OperatorName")]
        public string OperatorName
        {
            get;
            set;
        }

        [XmlElement(ElementName = "OperatorID")]
        public string OperatorId
        {
            get;
            set;
        }

        /// <summary>
        /// Duration is kept as a string; no unit or format is checked here.
        /// </summary>
        [XmlElement(ElementName = "LockDuration")]
        public string LockDuration
        {
            get;
            set;
        }

        [XmlElement(ElementName = "LockName")]
        public string LockName
        {
            get;
            set;
        }

        [XmlElement(ElementName = "LockDesc")]
        public string LockDesc
        {
            get;
            set;
        }
    }
}
