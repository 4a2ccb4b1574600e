/*
 * Holds one motion-detection time slice read from or written to a MotionData XML element, with
 * start time, end time and a hex data payload kept as raw strings. The two DateTime properties
 * parse those strings on each read. Equals and GetHashCode compare slices by the three string
 * values, so duplicate slices match in hashed collections.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.EIVS.CoreService;
using System.Threading;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 移动侦测时间片段数据
    /// </summary>
    [XmlRoot("MotionData")]
    [Serializable]
    public class MoveDetectDataInfoEntity
    {
        private string startTime;
        /// <summary>
        /// 移动侦测开始时间(本地时间)
        /// </summary>
        [XmlElement(ElementName = "StartTime")]
        public string StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        private string endTime;
        /// <summary>
        /// 移动侦测结束时间(本地时间)
        /// </summary>
        [XmlElement(ElementName = "EndTime")]
        public string EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        private string data;
        /// <summary>
        /// 移动侦测数据(16进制数据)
        /// </summary>
        [XmlElement(ElementName = "Data")]
        public string Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// 移动侦测开始时间UTC
        /// </summary>
        public DateTime StartTimeUTC
        {
            // Parses a 14-digit year-month-day-hour-minute-second string on every access.
            // ParseExact throws FormatException when the text differs from that layout and
            // ArgumentNullException when StartTime is null. The result has Kind Unspecified.
            get { return DateTime.ParseExact(StartTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture); }
        }
        /// <summary>
        /// 移动侦测结束时间UTC
        /// </summary>
        public DateTime EndTimeUTC
        {
            get { return DateTime.ParseExact(EndTime, "yyyyMMddHHmmss", System.Threading.Thread.CurrentThread.CurrentCulture); }
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            MoveDetectDataInfoEntity t = obj as MoveDetectDataInfoEntity;
            if (t == null)
            {
                return false;
            }
            // Uses ordinal string equality on all three fields, so two slices with the same times
            // but different Data are not equal.
            return t.StartTime == StartTime && t.EndTime == EndTime && t.Data == Data;
        }

        public override int GetHashCode()
        {
            try
            {
                // If any of the three strings is null, the call throws NullReferenceException,
                // which is logged and answered with the identity-based object hash.
                return StartTime.GetHashCode() ^ EndTime.GetHashCode() ^ Data.GetHashCode();
            }
            catch (Exception e)
            {
                LogService.Error(e);
                return base.GetHashCode();
            }
        }
    }
}
