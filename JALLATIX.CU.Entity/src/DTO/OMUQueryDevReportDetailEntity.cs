/*
 * Holds one offline-device node of an XML notification, mapping each element to a string property
 * through XmlSerializer attributes. All the device, node and domain fields are stored exactly as
 * received, without checks. LastOfflineTimeDisplay is the only logic. It turns the raw
 * LastOfflineTime text into a readable timestamp for display and never throws.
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
    /// 离线设备通知包设备节点实体类
    /// </summary>
    [Serializable]
    public class OMUQueryDevReportDetailEntity
    {
        //设备IP
        private string _DevIP;
        //离线设备编码
        private string _DevCode;
        //离线设备类型
        private string _DevType;
        //离线设备节点
        private string _NodeCode;
        //离线设备节点名称
        private string _NodeName;
        //离线设备域编码
        private string _DomainCode;
        //离线设备域名称
        private string _DomainName;
        //离线设备名称
        private string _DevName;
        //最后一次脱落时间
        private string _LastOfflineTime;

        #region 属性
        /// <summary>
        /// 设备IP
        /// </summary>
        [XmlElement("DevIP")]
        public string DevIP
        {
            set { _DevIP = value; }
            get { return _DevIP; }
        }

        /// <summary>
        /// 离线设备编码
        /// </summary>
        [XmlElement("DevCode")]
        public string DevCode
        {
            set { _DevCode = value; }
            get { return _DevCode; }
        }

        /// <summary>
        /// 离线设备类型
        /// </summary>
        [XmlElement("DevType")]
        public string DevType
        {
            set { _DevType = value; }
            get { return _DevType; }
        }

        /// <summary>
        /// 离线设备节点
        /// </summary>
        [XmlElement("NodeCode")]
        public string NodeCode
        {
            set { _NodeCode = value; }
            get { return _NodeCode; }
        }

        /// <summary>
        /// 离线设备节点名称
        /// </summary>
        [XmlElement("NodeName")]
        public string NodeName
        {
            set { _NodeName = value; }
            get { return _NodeName; }
        }

        /// <summary>
        /// 离线设备域编码
        /// </summary>
        [XmlElement("DomainCode")]
        public string DomainCode
        {
            set { _DomainCode = value; }
            get { return _DomainCode; }
        }

        /// <summary>
        /// 离线设备域名称
        /// </summary>
        [XmlElement("DomainName")]
        public string DomainName
        {
            set { _DomainName = value; }
            get { return _DomainName; }
        }

        /// <summary>
        /// 离线设备名称
        /// </summary>
        [XmlElement("DevName")]
        public string DevName
        {
            set { _DevName = value; }
            get { return _DevName; }
        }

        /// <summary>
        /// 最后一次脱落时间
        /// </summary>
        [XmlElement("LastOfflineTime")]
        public string LastOfflineTime
        {
            set { _LastOfflineTime = value; }
            get { return _LastOfflineTime; }
        }

        /// <summary>
        /// 最后一次脱落时间(显示用）
        /// </summary>
        [XmlIgnore]
        public string LastOfflineTimeDisplay
        {
            // Computed on each read from LastOfflineTime. Because it has no setter and is marked
            // XmlIgnore, it never appears in serialized XML.
            get
            {
                try
                {
                    // A null or empty source returns an empty string straight away, without
                    // parsing or logging.
                    if (!string.IsNullOrEmpty(this.LastOfflineTime))
                    {
                        // The current thread culture is passed as the format provider, but with
                        // the fixed all-digit pattern it only affects how the parse is
                        // interpreted, not which layout is accepted.
                        IFormatProvider ifp = Thread.CurrentThread.CurrentCulture;
                        // ParseExact accepts only the exact 14-digit form: four digits for the
                        // year, then two each for month, day, hour, minute and second. A shorter
                        // value, a value with separators, or an impossible date such as month 13
                        // throws a FormatException.
                        DateTime dateTime = DateTime.ParseExact(this.LastOfflineTime, "yyyyMMddHHmmss", ifp);

                        // The value is rebuilt as year/month/day hour:minute:second. In a .NET
                        // custom format, "/" and ":" are replaced by the current culture's date
                        // and time separators, so the characters shown can vary by culture.
                        return dateTime.ToString("yyyy/MM/dd HH:mm:ss");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    // Parse failures are logged at debug level and then swallowed. An empty result
                    // can therefore mean either a missing value or an unparseable one.
                    LogService.Debug(ex.Message + ex.StackTrace);
                    return string.Empty;
                }
            }
        }

        #endregion
    }
}
