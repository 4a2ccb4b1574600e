/*
 * Holds password-expiry values read from a "Content" XML element: a result code, a warning flag
 * stored as an int, and the days remaining and days past expiry.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("Content")]
    public class PasswordExpireInfo
    {
        [XmlElement("ResultCode")]
        public int ResultCode { get; set; }
        [XmlElement("IsNeedWarning")]
        public int IsNeedWarning { get; set; }
        [XmlElement("RemainDays")]
        public int RemainDays { get; set; }
        [XmlElement("ExpiredDays")]
        public int ExpiredDays { get; set; }
    }
}
