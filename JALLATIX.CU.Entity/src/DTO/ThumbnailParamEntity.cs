/*
 * Holds the start and end time of a thumbnail query as plain strings. RecordThumbnailEntity nests
 * it under its PlaybackParam element, and no time format is checked here.
 */
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{

    /// <summary>
    /// 录像的条件描述
    /// </summary>
    [XmlRoot("PlaybackParam")]
    [System.Serializable()]
    public class ThumbnailParamEntity
    {
        private string startTime;

        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlElement(ElementName = "StartTime")]
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        private string endTime;

        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlElement(ElementName = "EndTime")]
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }
    }
}
