/*
 * Represents a time-of-day range, storing start and end as TimeSpan values. XML carries them as
 * "HHmmss" strings through the _StartTime and _EndTime wrappers, with "240000" standing for the
 * end of the day. IsInTime tests a DateTime's time of day against the range.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 时间实体
    /// </summary>
    [Serializable]
    [XmlRoot("TIME_INFO")]
    public class TimeInfo
    {
        /// <summary>
        /// Marked XmlIgnore below, so XmlSerializer never writes or reads it.
        /// </summary>
        String _strRangeId;
        /// <summary>
        /// 计划段编号
        /// </summary>
        [XmlIgnore]
        public String _StrRangeId
        {
            get
            {               
                return _strRangeId;
            }
            set
            {
                _strRangeId = value;
            }
        }

        /// <summary>
        /// TimeSpan fields are not written directly; their string wrappers carry them into XML.
        /// </summary>
        TimeSpan _startTime;
        /// <summary>
        /// 计划段开始时间
        /// </summary>
        [XmlIgnore]
        public TimeSpan StartTime
        {
            get
            {
                return _startTime;
            }
            set
            {
                _startTime = value;
            }
        }

        TimeSpan _endTime;
        /// <summary>
        /// 计划段结束时间
        /// </summary>
        [XmlIgnore]
        public TimeSpan EndTime
        {
            get
            {               
                return _endTime;
            }
            set
            {
                
                _endTime = value;
            }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlElement(ElementName = "StartTime")]
        public string _StartTime
        {
            // A span of one day or more is written as "240000", because the plain formatting would
            // put a day part in front.
            get
            {
                if (StartTime.Days >= 1)
                {
                    return "240000";
                }

                // For 08:30:15.5 the text "08:30:15.5000000" loses colons to "083015.5000000", and
                // Split keeps "083015".
                return StartTime.ToString().Replace(":", string.Empty).Split('.')[0];
            }
            set
            {
                // Only the exact text "240000" maps to a full day; "24:00:00" reaches ParseExact,
                // where HH cannot be 24, and it throws FormatException. A null value throws on
                // Equals.
                if (value.Equals("240000"))
                {
                    StartTime = new TimeSpan(1, 0, 0, 0);
                }
                else
                {
                    // Colons are stripped first, so "08:30:15" and "083015" both parse. Any other
                    // shape throws FormatException.
                    DateTime dtStart = DateTime.ParseExact(value.Replace(":", string.Empty), "HHmmss", null);
                    // Rebuilding "h:m:s" and parsing it keeps only the time of day and drops the
                    // date ParseExact filled in.
                    string strStarttime = string.Format("{0}:{1}:{2}", dtStart.Hour, dtStart.Minute, dtStart.Second);

                    StartTime = TimeSpan.Parse(strStarttime);
                }
            }
        }


        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlElement(ElementName = "EndTime")]
        public string _EndTime
        {
            get
            {
                // Same rule as _StartTime: a day or more writes "240000".
                if (EndTime.Days >= 1)
                {
                    return "240000";
                }

                return EndTime.ToString().Replace(":", string.Empty).Split('.')[0];
            }
            set
            {
                // "240000" gives a 24-hour EndTime, so IsInTime accepts every time up to the end
                // of the day.
                if (value.Equals("240000"))
                {
                    EndTime = new TimeSpan(1, 0, 0, 0);
                }
                else
                {
                    DateTime dtEnd = DateTime.ParseExact(value.Replace(":", string.Empty), "HHmmss", null);
                    string strEndTime = string.Format("{0}:{1}:{2}", dtEnd.Hour, dtEnd.Minute, dtEnd.Second);

                    EndTime = TimeSpan.Parse(strEndTime);
                }
            }
        }

        /// <summary>
        /// 指定的时间是否包括在开始时间和结束时间之间
        /// </summary>
        /// <param name="dt"></param>
        /// <returns>包括时返回true,否则返回false</returns>
        public bool IsInTime(DateTime dt)
        {
            // Both bounds are inclusive. If StartTime is later than EndTime, a range past
            // midnight, no time matches.
            TimeSpan curTs = dt.TimeOfDay;
            return curTs >= StartTime && curTs <= EndTime;
        }
    }
}
