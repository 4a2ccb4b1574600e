/*
 * Represents a time window within a day as two HHmmss strings, serialized as StartTime and
 * StopTime, with TimeSpan properties that convert to and from them. End of day is stored as
 * "240000", which HHmmss parsing cannot accept, so EndTime maps that string to and from a one-day
 * span. Equality and hashing use only the two strings.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.MA
{
    /// <summary>
    /// 计划实体
    /// </summary>
    [Serializable]
    public class PlanTimeEntity
    {
        /// <summary>
        /// Marker for the end of the day; it is static and private, so XmlSerializer would not
        /// write it either way.
        /// </summary>
        [XmlIgnore]
        private static readonly string DAY_LAST_TIME_POINT = "240000";

        public PlanTimeEntity()
        {
            this.StrStartTime = string.Empty;
            this.StrEndTime = string.Empty;
        }

        #region 属性

        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlIgnore]
        public TimeSpan StartTime
        {
            get
            {
                // A blank string reads as a zero TimeSpan rather than throwing.
                if (string.IsNullOrWhiteSpace(this.StrStartTime))
                {
                    return new TimeSpan();
                }
                // Parses to a DateTime, then reformats and parses again as a TimeSpan; "083000"
                // becomes 08:30:00, and a string that is not a valid six-digit time throws
                // FormatException.
                var tmp = DateTime.ParseExact(this.StrStartTime, "HHmmss", CultureInfo.CurrentCulture);
                return TimeSpan.Parse(tmp.ToString("HH:mm:ss"));
            }

            set
            {
                // TimeSpan text "08:30:00" becomes "083000"; only whole-second values under one
                // day round-trip through the getter.
                this.StrStartTime = value.ToString().Replace(":", string.Empty);
            }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlIgnore]
        public TimeSpan EndTime
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.StrEndTime))
                {
                    return new TimeSpan();
                }

                // Checked before parsing because hour 24 is out of range for HHmmss.
                if (this.StrEndTime == DAY_LAST_TIME_POINT)
                {
                    return new TimeSpan(1, 0, 0, 0);
                }
                
                var tmp = DateTime.ParseExact(this.StrEndTime, "HHmmss", CultureInfo.CurrentCulture);
                return TimeSpan.Parse(tmp.ToString("HH:mm:ss"));
            }

            set
            {
                var time = value;
                // Any span of a day or more is stored as "240000"; a 25-hour value, for example,
                // reads back as exactly 24 hours.
                if(value >= new TimeSpan(1,0,0,0))
                {
                    this.StrEndTime = DAY_LAST_TIME_POINT;
                    return;
                }
                this.StrEndTime = time.ToString().Replace(":", string.Empty);
            }
        }

        [XmlElement(ElementName = "StartTime")]
        public string StrStartTime { get; set; }
        [XmlElement(ElementName = "StopTime")]
        public string StrEndTime { get; set; }

        #endregion

        #region 方法

        public PlanTimeEntity Clone()
        {
            // The TimeSpan assignments run after the string copies and rewrite both strings from
            // the parsed values. An empty string reads as zero and is written back as "000000". An
            // unparseable string throws here.
            var result = new PlanTimeEntity
            {
                StrStartTime = this.StrStartTime,
                StrEndTime = this.StrEndTime,
                StartTime = this.StartTime,
                EndTime = this.EndTime,
            };
            return result;
        }

        public bool IsValidate()
        {
            // Checks only that both strings are non-blank; their contents are not parsed.
            var result = string.IsNullOrWhiteSpace(StrStartTime) || string.IsNullOrWhiteSpace(StrEndTime) ? false : true;
            return result;
        }

        #endregion

        #region Override

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((PlanTimeEntity)obj);
        }

        protected bool Equals(PlanTimeEntity other)
        {
            // Ordinal string comparison, so "083000" and "83000" differ even though both mean the
            // same time.
            return string.Equals(StrStartTime, other.StrStartTime)
                && string.Equals(StrEndTime, other.StrEndTime);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var result = StrStartTime != null ? StrStartTime.GetHashCode() : 0;
                // Multiplies by 397 before XOR so swapped start and end values hash differently;
                // unchecked lets the multiplication wrap on overflow.
                result = result * 397 ^ (StrEndTime != null ? StrEndTime.GetHashCode() : 0);
                return result;
            }
        }

        #endregion
    }
}
