using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// The video encrypt param
    /// </summary>
    [Serializable]
    [XmlRoot("RecordEncryptParam")]
    public class RecordEncryptParamEntity
    {
        /// <summary>
        /// Gets or sets a value indicating whether is local encrypt
        /// </summary>
        [XmlElement("IsLocalEncrypt")]
        public virtual bool IsLocalEncrypt { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is download encrypt
        /// </summary>
        [XmlElement("IsDownloadEncrypt")]
        public virtual bool IsDownloadEncrypt { get; set; }

        /// <summary>
        /// Gets or sets the encrypt password
        /// </summary>
        [XmlElement("EncryptPassword")]
        public virtual string EncryptPassword { get; set; }
    }
}
