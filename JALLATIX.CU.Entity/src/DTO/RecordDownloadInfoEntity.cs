using System.Xml.Serialization;

using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// download info
    /// </summary>
    [XmlRoot("DownloadInfo")]
    public class RecordDownloadInfoEntity
    {
        /// <summary>
        /// 下载状态
        /// </summary>
        [XmlElement("Status")]
        public RecordDownloadStatusType Status { get; set; }

        /// <summary>
        /// 下载速度（单位：KB/s）
        /// </summary>
        [XmlElement("Speed")]
        public int Speed { get; set; }

        /// <summary>
        /// 大小（单位：KB）
        /// </summary>
        [XmlElement("Size")]
        public long Size { get; set; }

        /// <summary>
        /// 剩余时间（单位：分钟）
        /// </summary>
        [XmlElement("TimeLeft")]
        public long TimeLeft { get; set; }

        /// <summary>
        /// 下载进度（单位：百分比，0-100 整数）
        /// </summary>
        [XmlElement("Progress")]
        public int Progress { get; set; }

        /// <summary>
        /// 录像时间。
        /// 单位：秒
        /// </summary>
        [XmlElement("RecordTime")]
        public int RecordTime { get; set; }
    }
}
