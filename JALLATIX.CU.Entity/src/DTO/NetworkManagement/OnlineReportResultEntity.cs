using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.NetworkManagement
{
    /// <summary>
    /// One row of the online device report, exchanged as XML under the root element
    /// OnlineReportResultEntity. Unlike the offline report, it also carries DeviceState and an
    /// integer AvgTime next to the text AvgOnlineTime. The element names in the attributes are the
    /// wire contract, so renaming a property does not change the XML.
    /// </summary>
    [Serializable]
    [XmlRoot("OnlineReportResultEntity")]
    public class OnlineReportResultEntity : EntityBase
    {
        /// <summary>
        /// Report date time
        /// </summary>
        [XmlElement("ReportDate")]
        public DateTime ReportDate { get; set; }
        /// <summary>
        /// Device Type
        /// </summary>
        [XmlElement("DeviceType")]
        public string DeviceType { get; set; }
        /// <summary>
        /// Device No.
        /// </summary>
        [XmlElement("DeviceNo")]
        public string DeviceNo { get; set; }
        /// <summary>
        /// Device state
        /// </summary>
        [XmlElement("DeviceState")]
        public string DeviceState { get; set; }
        /// <summary>
        /// Device count
        /// </summary>
        [XmlElement("DeviceCount")]
        public int DeviceCount { get; set; }
        /// <summary>
        /// Ave online time
        /// </summary>
        [XmlElement("AvgOnlineTime")]
        public string AvgOnlineTime { get; set; }
        /// <summary>
        /// Ave time
        /// </summary>
        [XmlElement("AvgTime")]
        public int AvgTime { get; set; }
        /// <summary>
        /// Subtotal
        /// </summary>
        [XmlElement("Subtotal")]
        public string Subtotal { get; set; }
    }
}
