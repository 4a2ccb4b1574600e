/*
 * Holds one logged-in user's session record and maps it to and from an XML element named LoginInfo
 * through XmlSerializer. The record covers the record id, user id, login name, domain name, client
 * type, IP address, machine name and login time. Each serialized property is a plain get/set over
 * its backing field with no checks, so null or empty values pass through unchanged. The attached
 * DomainEntity is held only in memory.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums.User;

namespace JALLATIX.CU.Entity.DTO.User
{
    /// <summary>
    /// 在线用户
    /// </summary>
    [XmlRootAttribute("LoginInfo")]
    [Serializable]
    public class OnLineUserEntity : EntityBase
    {
        #region property

        private string id;

        [XmlElement(ElementName = "ID")]
        public virtual string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string userID;

        [XmlElement(ElementName = "UserID")]
        public virtual string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string loginName;

        [XmlElement("LoginName")]
        public virtual string LoginName
        {
            get { return loginName; }
            set { loginName = value; }
        }

        private string domainName;

        [XmlElement("DomainName")]
        public virtual string DomainName
        {
            get { return domainName; }
            set { domainName = value; }
        }

        /// <summary>
        /// Stored as the ClientTypeCode enum rather than text, so a ClientType element that does
        /// not map to a member of that enum fails deserialization instead of being kept.
        /// </summary>
        private ClientTypeCode clientType;

        [XmlElement("ClientType")]
        public virtual ClientTypeCode ClientType
        {
            get { return clientType; }
            set { clientType = value; }
        }

        private string ipAddress;

        [XmlElement("IPAddress")]
        public virtual string IPAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        private string machineName;

        [XmlElement("MachineName")]
        public virtual string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }

        /// <summary>
        /// The login time is kept as raw text, so no date parsing or format check happens here, and
        /// whatever string arrives in the LoginTime element is stored as is.
        /// </summary>
        private string loginTime;

        [XmlElement("LoginTime")]
        public virtual string LoginTime
        {
            get { return loginTime; }
            set { loginTime = value; }
        }

        private DomainEntity domain;

        /// <summary>
        /// XmlIgnore keeps the domain object out of the LoginInfo XML, so after deserialization it
        /// stays null until code sets it.
        /// </summary>
        [XmlIgnoreAttribute]
        public DomainEntity Domain
        {
            get { return domain; }
            set { domain = value; }
        }


        #endregion
    }
}
