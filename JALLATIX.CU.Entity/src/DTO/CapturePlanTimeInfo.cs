using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 抓拍计划XML视图绑定类
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "TimeInfo")]
    public class CapturePlanTimeInfo
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlElement(ElementName = "StartTime")]
        public string StartTime
        {
            get
            {
                return this.starttime;
            }
            set
            {
                // The value must not be null, because Equals is called on it. Only the exact text
                // "240000", the end of the day, is treated specially: it is written from a one-day
                // TimeSpan in total hours. Every other value is stored as given.
                if (value.Equals("240000"))
                {
                    this.starttime = string.Format("{0:00}{1:mmss}", new TimeSpan(1, 0, 0, 0).TotalHours, new TimeSpan(1, 0, 0, 0));
                }
                else
                {
                    this.starttime = value;
                }
            }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlElement(ElementName = "EndTime")]
        public string EndTime
        {
            get
            {
                return this.endtime;
            }
            set
            {
                // This follows the same rule as StartTime. A null value throws, and only "240000"
                // is handled differently.
                if (value.Equals("240000"))
                {
                    this.endtime = string.Format("{0:00}{1:mmss}", new TimeSpan(1, 0, 0, 0).TotalHours, new TimeSpan(1, 0, 0, 0));
                }
                else
                {
                    this.endtime = value;
                }
            }
        }

        /// <summary>
        /// 抓拍间隔
        /// </summary>
        [XmlElement(ElementName = "SnapInterval")]
        public string SnapInterval { get; set; }

        /// <summary>
        /// This parameterless constructor is needed by XmlSerializer to create the object while
        /// reading XML.
        /// </summary>
        public CapturePlanTimeInfo() { }

        /// <summary>
        /// This takes the times in the HHmmss form that TimeInfo writes to the XML. For example, a
        /// time shown as "08:30:00" becomes "083000", and the end of the day "240000". SnapInterval
        /// is not set here and stays null.
        /// </summary>
        private void __Instance__(TimeInfo timeInfo)
        {
            this.StartTime = timeInfo._StartTime;
            this.EndTime = timeInfo._EndTime;
        }

        public CapturePlanTimeInfo(TimeInfo timeInfo)
        {
            // The assignments go through the property setters, so the "240000" rule applies here
            // too.
            this.__Instance__(timeInfo);
        }

        /// <summary>
        /// These fields start as empty strings, so an element missing from the XML reads back as ""
        /// rather than null.
        /// </summary>
        private string endtime = string.Empty;
        private string starttime = string.Empty;
    }

    /// <summary>
    /// 视频轮询时间段
    /// </summary>
    public class TurninspectTimeInfo : TimeInfo
    {
        /// <summary>
        /// 轮询ID
        /// </summary>
        [XmlElement(ElementName = "TURNINSPECT_ID")]
        public string TurninspectID { get; set; }

        /// <summary>
        /// 轮询名称
        /// </summary>
        [XmlIgnore]
        public string TurninspectName { get; set; }
    }
}
