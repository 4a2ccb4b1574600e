/*
 * Holds upgrade details that XmlSerializer reads from or writes to an UpgradeInfo element; sizes
 * and hashes stay as text, while PlatformMode is parsed as a number.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    [Serializable, XmlRoot("UpgradeInfo")]
    public class UpgradeInfoEntity
    {
        [XmlElement("IsUpgrade")]
        public string IsUpgrade { get; set; }

        [XmlElement("SetupFileMD5")]
        public string SetupFileMD5 { get; set; }

        [XmlElement("SetupFileSHA256")]
        public string SetupFileSHA256 { get; set; }

        [XmlElement("FileSize")]
        public string FileSize { get; set; }

        [XmlElement("HttpURL")]
        public string HttpURL { get; set; }

        /// <summary>
        /// Because this is an int, empty or non-numeric element text makes deserialization fail.
        /// </summary>
        [XmlElement("PlatformMode")]
        public int PlatformMode { get; set; }

        /// <summary>
        /// With no attribute, XmlSerializer still maps this public property to an element of the
        /// same name.
        /// </summary>
        public string ServerCapabilityVersion { get; set; }
    }
}
