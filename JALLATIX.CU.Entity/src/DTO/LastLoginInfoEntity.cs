/*
 * Holds the account's last login details read from a LastLoginInfo XML element: last login time
 * and IP, the time of the latest refused login, and the account's validity period.
 */
using System;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 最近登录信息实体
    /// </summary>
    [Serializable]
    [XmlRoot("LastLoginInfo")]
    public class LastLoginInfoEntity
    {

        /// <summary>
        /// Times are kept as the strings the XML carries. Nothing here parses them or enforces a
        /// format, so comparing or displaying them relies on the sender's format.
        /// </summary>
        private string lastLoginTime;
        /// <summary>
        /// 上次登陆时间
        /// </summary> 
        [XmlElement("LastLoginTime")]
        public string LastLoginTime
        {
            get { return lastLoginTime; }
            set { lastLoginTime = value; }
        }

        private string lastLoginIP;
        /// <summary>
        /// 上次登陆IP
        /// </summary>  
        [XmlElement("LastLoginIP")]
        public string LastLoginIP
        {
            get { return lastLoginIP; }
            set { lastLoginIP = value; }
        }
        private string failedLoginTime;
        /// <summary>
        /// 最近登陆被拒绝时间
        /// </summary>  
        [XmlElement("FailedLoginTime")]
        public string FailedLoginTime
        {
            get { return failedLoginTime; }
            set { failedLoginTime = value; }
        }
 
        /// <summary>
        /// Also a raw string; no date or duration is parsed from it.
        /// </summary>
        private string availablePeriod;
        /// <summary>
        /// 账户可用期限
        /// </summary>  
        [XmlElement("AvailablePeriod")]
        public string AvailablePeriod
        {
            get { return availablePeriod; }
            set { availablePeriod = value; }
        }



    }
}
