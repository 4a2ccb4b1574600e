/*
 * Serializes one time range of a day plan as a "TimeInfo" XML element, inheriting the start/end
 * time handling of TimeInfo and adding the track item the range applies to.
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 预案的时间实体
    /// </summary>
    [Serializable]
    [XmlRoot("TimeInfo")]
    public class DayPlanTimeInfoEntity : TimeInfo
    {

        /// <summary>
        /// Backing field for TrackInfoItem; it stays null until it is assigned or deserialized.
        /// </summary>
        private TrackInfoEntity _trackInfoItem;
        /// <summary>
        /// 预案跟踪项
        /// </summary>
        [XmlElement(ElementName = "TrackInfo")]
        public TrackInfoEntity TrackInfoItem
        {
            get { return _trackInfoItem; }
            set { _trackInfoItem = value; }
        }        
    }
}
