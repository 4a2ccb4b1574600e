using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// ReportDetailEntity
	/// </summary>
    [Serializable]
    [XmlRoot("ReportDetail")]
    public class ReportDetailEntity
    {
        /// <summary>
        /// device type
        /// </summary>
        [XmlElement("DeviceType")]
        public string DeviceType { get; set; }
        /// <summary>
        /// trouble type
        /// </summary>
        [XmlElement("TroubleType")]
        public string TroubleType { get; set; }
        /// <summary>
        /// device name
        /// </summary>
        [XmlElement("DeviceName")]
        public string DeviceName { get; set; }
        /// <summary>
        ///attach net
        /// </summary>
        [XmlElement("AttachNet")]
        public string AttachNet { get; set; }
        /// <summary>
        /// lost timespan
        /// </summary>
        [XmlElement("LostTimeSpan")]
        public string LostTimeSpan { get; set; }
        /// <summary>
        /// lost reason
        /// </summary>
        [XmlElement("LostReason")]
        public string LostReason { get; set; }
        /// <summary>
        /// lost percent
        /// </summary>
        [XmlElement("LostPercent")]
        public string LostPercent { get; set; }
    }
}
