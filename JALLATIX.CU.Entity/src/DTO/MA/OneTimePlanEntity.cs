/*
 * Holds a one-time plan's start and stop moments as four XML-serialized strings: a yyyyMMdd day
 * and an HHmmss time for each end. SetStartDate and SetStopDate split a DateTime into its day and
 * time parts. GetStartDate and GetStopDate join the two parts again and parse them through
 * Convert. IsExistTime reports whether all four parts are present and form parseable moments.
 * Clone copies the four strings into a new instance.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.MA
{
    /// <summary>
    /// 一次性计划模板定义
    /// </summary>
    [Serializable]
    public class OneTimePlanEntity
    {
        /// <summary>
        /// Length of a joined "yyyyMMddHHmmss" string, 8 day digits plus 6 time digits; XmlIgnore
        /// keeps it out of the XML.
        /// </summary>
        [XmlIgnore]
        public readonly int TIME_LEN = 14;
        public OneTimePlanEntity()
        {
            // Empty parts make IsExistTime return false for a new instance, and make the Get
            // methods fall back to DateTime.Now.
            this.StartDay = string.Empty;
            this.StopDay = string.Empty;
            this.StartTime = string.Empty;
            this.EndTime = string.Empty;
        }

        [XmlElement(ElementName = "StartDay")]
        public string StartDay { get; set; }

        [XmlElement(ElementName = "StopDay")]
        public string StopDay { get; set; }

        [XmlElement(ElementName = "StartTime")]
        public string StartTime { get; set; }

        /// <summary>
        /// The XML element is StopTime while the property is EndTime, so documents must use the
        /// element name.
        /// </summary>
        [XmlElement(ElementName = "StopTime")]
        public string EndTime { get; set; }

        /// <summary>
        /// Returns DateTime.Now unless the string is exactly 14 characters and parses, so a missing
        /// or malformed value reads as the current moment; an 8-character day alone, for example,
        /// fails the length check.
        /// </summary>
        public DateTime Convert(string strTime)
        {
            DateTime result = DateTime.Now;
            if (!string.IsNullOrEmpty(strTime) && strTime.Length == this.TIME_LEN)
            {
                try
                {
                    // Any parse failure is swallowed, leaving result at DateTime.Now.
                    result = DateTime.ParseExact(strTime, "yyyyMMddHHmmss", CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// 设置开始时间
        /// </summary>
        /// <param name="startDate">开始时间</param>
        public void SetStartDate(DateTime startDate)
        {
            // The 14-digit text puts 8 day digits into StartDay and the 6 remaining into
            // StartTime; fractional seconds are dropped by the format.
            string tmpStrStartTime = startDate.ToString("yyyyMMddHHmmss");
            this.StartDay = tmpStrStartTime.Substring(0, 8);
            this.StartTime = tmpStrStartTime.Substring(8, 6);
        }

        /// <summary>
        /// 获取开始时间
        /// </summary>
        /// <returns>开始时间</returns>
        public DateTime GetStartDate()
        {
            // If either part is empty, the joined length is not 14, so Convert yields
            // DateTime.Now.
            string tmpStrStartTime = this.StartDay + this.StartTime;
            return this.Convert(tmpStrStartTime);
        }

        /// <summary>
        /// 设置终止时间
        /// </summary>
        /// <param name="stopDate">终止时间</param>
        public void SetStopDate(DateTime stopDate)
        {
            string tmpStrStopTime = stopDate.ToString("yyyyMMddHHmmss");
            this.StopDay = tmpStrStopTime.Substring(0, 8);
            this.EndTime = tmpStrStopTime.Substring(8, 6);
        }

        /// <summary>
        /// 获取终止时间
        /// </summary>
        /// <returns>终止时间</returns>
        public DateTime GetStopDate()
        {
            string tmpStrStopTime = this.StopDay + this.EndTime;
            return this.Convert(tmpStrStopTime);
        }

        /// <summary>
        /// TIME_LEN needs no copying because its initializer sets it in the new instance.
        /// </summary>
        public OneTimePlanEntity Clone()
        {
            var result = new OneTimePlanEntity
            {
                StartDay = this.StartDay,
                StartTime = this.StartTime,
                StopDay = this.StopDay,
                EndTime = this.EndTime
            };
            return result;
        }

        public bool IsExistTime()
        {
            var result = false;

            //开始和终止时间为空返回false
            var isStartDayEmpty = string.IsNullOrWhiteSpace(StartDay);
            var isStartTimeEmpty = string.IsNullOrWhiteSpace(StartTime);
            var isStopDayEmpty = string.IsNullOrWhiteSpace(StopDay);
            var isEndTimeEmpty = string.IsNullOrWhiteSpace(EndTime);
            // A blank part fails at once, before any parsing is attempted.
            if (isStartDayEmpty || isStartTimeEmpty || isStopDayEmpty || isEndTimeEmpty)
            {
                return result;
            }
            //开始和终止时间格式不对，返回false
            try
            {
                // The parsed values are discarded; only whether ParseExact throws decides the
                // result, and start is never compared to stop.
                var startTime = DateTime.ParseExact(StartDay + StartTime, "yyyyMMddHHmmss", CultureInfo.CurrentCulture);
                var stopTime = DateTime.ParseExact(StopDay + EndTime, "yyyyMMddHHmmss", CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return result;
            }
            
            result = true;
            return result;
        }

    }
}
