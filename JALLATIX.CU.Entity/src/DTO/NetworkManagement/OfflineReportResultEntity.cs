using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.NetworkManagement
{
    /// <summary>
    /// One row of the offline device report, read and written by XmlSerializer under the root
    /// element OfflineReportResultEntity. The average offline time, rate and subtotal are carried
    /// as text exactly as received, so any formatting or parsing is left to the caller. DeviceCount
    /// and ReportDate must hold valid XML integer and date values, or deserialization fails.
    /// </summary>
    [Serializable]
    [XmlRoot("OfflineReportResultEntity")]
    public class OfflineReportResultEntity : EntityBase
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
        /// Device count
        /// </summary>
        [XmlElement("DeviceCount")]
        public int DeviceCount { get; set; }
        /// <summary>
        /// Ave offline time
        /// </summary>
        [XmlElement("AvgOfflineTime")]
        public string AvgOfflineTime { get; set; }
        /// <summary>
        /// Ave offline rate
        /// </summary>
        [XmlElement("AvgOfflineRate")]
        public string AvgOfflineRate { get; set; }
        /// <summary>
        /// Subtotal
        /// </summary>
        [XmlElement("Subtotal")]
        public string Subtotal { get; set; }
    }
}
