/*
 * Query filter for searching snapshots by camera, page, time range and snap type, under the root
 * CaptureQuery.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    ///<summary>
    ///描述实体CaptureQueryEntity的属性
    ///</summary>
    [XmlRoot("CaptureQuery"), Serializable]
    public class CaptureQueryEntity
    {
        [XmlElement("CameraCode")]
        public string CameraCode { get; set; }
        [XmlElement("PageInfo")]
        public PageInfo PageInfo { get; set; }
        [XmlElement("TimeInfo")]
        public CaptureQueryTime TimeInfo { get; set; }
        [XmlElement("SnapType")]
        public string SnapType { get; set; }
        /// <summary>
        /// XmlIgnore makes the serializer skip these four members despite their XmlElement names,
        /// so they stay client-side only.
        /// </summary>
        [XmlElement("CapacityCapture"), XmlIgnore]
        public bool CapacityCapture { get; set; }
        [XmlIgnore, XmlElement("AlarmCapture")]
        public bool AlarmCapture { get; set; }
        [XmlIgnore, XmlElement("ManualCapture")]
        public bool ManualCapture { get; set; }
        [XmlIgnore, XmlElement("Remark")]
        public string Remark { get; set; }
    }
}
