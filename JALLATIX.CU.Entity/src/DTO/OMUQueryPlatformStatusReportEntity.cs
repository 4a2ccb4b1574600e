/*
 * Represents one platform-domain entry in a status-change notification: the domain code and name,
 * a status string, and the start and end times of the change. The times arrive as compact digit
 * strings. StartTimeDisplay and EndTimeDisplay reformat each one for display, using the same
 * parse-and-fallback logic, and neither ever throws.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Security.Cryptography;
using System.Threading;
using JALLATIX.EIVS.CoreService;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 离线设备通知包域节点实体类
    /// </summary>
    [Serializable]
    public class OMUQueryPlatformStatusReportEntity
    {
        //平台域编码
        private string _ExdomainCode;
        //平台域名
        private string _ExdomainName;
        //平台状态
        private string _Status;
        //平台状态变化开始时间
        private string _StartTime;
        //平台状态变化结束时间
        private string _EndTime;

        #region 属性
        /// <summary>
        /// 平台域编码
        /// </summary>
        [XmlElement("ExdomainCode")]
        public string ExdomainCode
        {
            set { _ExdomainCode = value; }
            get { return _ExdomainCode; }
        }

        /// <summary>
        /// 平台域名
        /// </summary>
        [XmlElement("ExdomainName")]
        public string ExdomainName
        {
            set { _ExdomainName = value; }
            get { return _ExdomainName; }
        }

        /// <summary>
        /// 平台状态
        /// </summary>
        [XmlElement("Status")]
        public string Status
        {
            // The status is kept as received. No set of allowed values is enforced here.
            set { _Status = value; }
            get { return _Status; }
        }

        /// <summary>
        /// 平台状态变化开始时间
        /// </summary>
        [XmlElement("StartTime")]
        public string StartTime
        {
            set { _StartTime = value; }
            get { return _StartTime; }
        }

        /// <summary>
        /// 平台状态变化开始时间(显示用）
        /// </summary>
        [XmlIgnore]
        public string StartTimeDisplay
        {
            // Computed from StartTime on every read. It has no setter and is excluded from XML by
            // XmlIgnore.
            get
            {
                try
                {
                    // A null or empty StartTime gives an empty string without any parsing or
                    // logging.
                    if (!string.IsNullOrEmpty(this.StartTime))
                    {
                        IFormatProvider ifp = Thread.CurrentThread.CurrentCulture;
                        // Only the exact 14-digit year-month-day-hour-minute-second form is
                        // accepted. Any other length, a separator, or an out-of-range part such as
                        // hour 25 throws a FormatException, which the catch below handles.
                        DateTime dateTime = DateTime.ParseExact(this.StartTime, "yyyyMMddHHmmss", ifp);

                        // The "/" and ":" in this custom format are culture-dependent separators,
                        // so the characters output follow the current culture.
                        return dateTime.ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    // Parse errors are logged at debug level and turned into an empty string. The
                    // caller cannot tell a bad value from a missing one.
                    LogService.Debug(ex.Message + ex.StackTrace);
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// 平台状态变化结束时间 
        /// </summary>
        [XmlElement("EndTime")]
        public string EndTime
        {
            set { _EndTime = value; }
            get { return _EndTime; }
        }

        /// <summary>
        /// 平台状态变化结束时间(显示用）
        /// </summary>
        [XmlIgnore]
        public string EndTimeDisplay
        {
            // Reformats EndTime using the same rules as StartTimeDisplay. An empty or unparseable
            // end time yields an empty string, so an entry can show a start time with a blank end.
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(this.EndTime))
                    {
                        IFormatProvider ifp = Thread.CurrentThread.CurrentCulture;
                        // Uses the same exact 14-digit pattern as StartTimeDisplay. If the two
                        // patterns drift apart, the two columns would accept different inputs.
                        DateTime dateTime = DateTime.ParseExact(this.EndTime, "yyyyMMddHHmmss", ifp);

                        return dateTime.ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    // As with the start time, failures are logged at debug level and swallowed,
                    // and the property returns an empty string.
                    LogService.Debug(ex.Message + ex.StackTrace);
                    return string.Empty;
                }
            }
        }

        #endregion
    }
}
