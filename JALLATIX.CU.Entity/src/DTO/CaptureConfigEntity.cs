using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 本地抓拍参数（IVS_OCX_Get/SetLocalCaptureConfig）
    /// </summary>
    [Serializable]
    [XmlRoot("CaptureConfig")]
    public class CaptureConfigEntity
    {
        [XmlElement("CapturePath")]
        public string CapturePath { get; set; }

        [XmlElement("CaptureDownloadPath")]
        public string CaptureDownloadPath { get; set; }

        [XmlElement("SnapshotMode")]
        public SnapshotMode SnapshotMode { get; set; }

        [XmlElement("SnapshotCount")]
        public int SnapshotCount { get; set; }

        [XmlElement("SnapshotInterval")]
        public int SnapshotInterval { get; set; }

        [XmlElement("SnapshotFormat")]
        public SnapshotFormat SnapshotFormat { get; set; }

        [XmlElement("NameRule")]
        public NameRuleType NameRule { get; set; }
    }
}
