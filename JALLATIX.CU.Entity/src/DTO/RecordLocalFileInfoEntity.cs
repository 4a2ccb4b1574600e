using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 录像文件存储信息
    /// </summary>
    [XmlRootAttribute("RecordLocalFileInfo")]
    [Serializable()]
    public class RecordLocalFileInfoEntity
    {
        /// <summary>
        /// 摄像机编号
        /// </summary>
        [XmlElement("CameraCode")]
        public string CameraCode { get; set; }

        /// <summary>
        /// 录像文件名
        /// </summary>
        [XmlElement("FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// 录像文件路径
        /// </summary>
        [XmlElement("FilePath")]
        public string FilePath { get; set; }

        /// <summary>
        /// 操作时间 存储的是录像文件的下载时间UTC
        /// </summary>
        [XmlElement("OperationTime")]
        public string OperationTime { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlElement("StartTime")]
        public string StartTime { get; set; }
        /// <summary>
        /// 开始时间_UTC
        /// </summary>
        public DateTime StartTimeUTC
        {
            get
            {
                // Parsed on every read from the 14-digit StartTime text, so 13:05:09 must end in
                // "130509". Null throws ArgumentNullException and any other shape throws
                // FormatException. Being read-only, it is not written by XmlSerializer.
                return DateTime.ParseExact(this.StartTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture);
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlElement("EndTime")]
        public string EndTime { get; set; }
        /// <summary>
        /// 结束时间_Utc
        /// </summary>
        public DateTime EndTimeUTC
        {
            get
            {
                // Follows the same rules as StartTimeUTC. The Kind is Unspecified, so no time zone
                // conversion happens here.
                return DateTime.ParseExact(this.EndTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture);
            }
        }

        /// <summary>
        /// 录像文件类型 1码流文件 2回放视频
        /// </summary>
        [XmlElement("RecordType")]
        public RecordLocalFileType RecordType { get; set; }

        /// <summary>
        /// 录像文件是否加密 0未加密 1 加密
        /// </summary>
        [XmlElement("IsEncrypt")]
        public RecordDownloadEncryptType IsEncrypt { get; set; }

        /// <summary>
        /// 是否存储可用 0可用 1不可用
        /// </summary>
        [XmlElement("IsAvailable")]
        public string IsAvailable { get; set; }

        /// <summary>
        /// 出错原因
        /// </summary>
        [XmlElement("ErrorDesc")]
        public string ErrorDesc { get; set; }

        /// <summary>
        /// 下载时间
        /// </summary>
        public DateTime OperationTimeUTC
        {
            get
            {
                // Uses the same parsing rules, so an empty OperationTime throws on read.
                return DateTime.ParseExact(this.OperationTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture);
            }
        }
    }
}
