/*
 * Holds one thumbnail read from XML under ImageInfo: the image text, a time string, and TimeUtc,
 * which parses that string again on each read.
 */
using System;
using System.Threading;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 缩略图信息
    /// </summary>
    [Serializable]
    [XmlRoot("ImageInfo")]
    public class RecordThumbnailInfoEntity : EntityBase
    {
        /// <summary>
        /// 图片
        /// </summary>
        [XmlElement(ElementName = "Image")]
        public string Image { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        [XmlElement(ElementName = "Time")]
        public string Time { get; set; }
        
        /// <summary>
        /// 录像帧时间戳(UTC时间)。
        /// </summary>
        public DateTime TimeUtc
        {
            get
            {
                // Time must match yyyyMMddHHmmss exactly, or every read throws; the parsed value
                // carries no time zone kind.
                return DateTime.ParseExact(Time, "yyyyMMddHHmmss", Thread.CurrentThread.CurrentCulture);
            }            
        }
    }
}
