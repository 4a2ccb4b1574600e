using System;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 外域实体
    /// </summary>
    [Serializable]
    [XmlRoot("ExDomainInfo")]
    public class ExDomainEntity : EntityBase
    {
        private string exDomainCode;

        /// <summary>
        /// 外域编号
        /// </summary>
        [XmlElement("ExDomainCode")]
        public virtual string ExDomainCode
        {
            get { return exDomainCode; }
            set { exDomainCode = value; }
        }

        /// <summary>
        /// Because of XmlIgnore, the owning platform's code never comes from the XML and must be
        /// set in code.
        /// </summary>
        private string domainCode;

        /// <summary>
        /// 所属平台
        /// </summary>
        [XmlIgnore]
        public virtual string DomainCode
        {
            get { return domainCode; }
            set { domainCode = value; }
        }

        private string exDomainName;

        /// <summary>
        /// 外域名称
        /// </summary>
        [XmlElement("ExDomainName")]
        public virtual string ExDomainName
        {
            get { return exDomainName; }
            set { exDomainName = value; }
        }

        private string ip;

        /// <summary>
        /// 外域IP
        /// </summary>
        [XmlElement("IP")]
        public virtual string IP
        {
            get { return ip; }
            set { ip = value; }
        }

        /// <summary>
        /// Port is a string, so no numeric range is checked here.
        /// </summary>
        private string port;

        /// <summary>
        /// 外域端口
        /// </summary>
        [XmlElement("Port")]
        public virtual string Port
        {
            get { return port; }
            set { port = value; }
        }

        private string exDomainLevel;

        /// <summary>
        /// 外域级别
        /// </summary>
        [XmlElement("ExDomainLevel")]
        public virtual string ExDomainLevel
        {
            get { return exDomainLevel; }
            set { exDomainLevel = value; }
        }

        /// <summary>
        /// The enum is written and read by member name; an unknown name in the XML fails
        /// deserialization.
        /// </summary>
        private ProtocoleEnum protocolType;

        /// <summary>
        /// 外域协议类型
        /// </summary>
        [XmlElement("ProtocolType")]
        public virtual ProtocoleEnum ProtocolType
        {
            get { return protocolType; }
            set { protocolType = value; }
        }

        private OnlineStatueType status;

        /// <summary>
        /// 在线状态
        /// </summary>
        [XmlElement("Status")]
        public virtual OnlineStatueType Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// 是否选中
        /// </summary>

        private bool isSelected = false;
        /// <summary>
        /// Not serialized, and starts false on every new or deserialized instance.
        /// </summary>
        [XmlIgnore]
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                isSelected = value;
                // Unlike the other setters, this one calls NotifyPropertyChanged, passing a lambda
                // that names the property. It runs even when the value did not change.
                NotifyPropertyChanged(() => IsSelected);
            }
        }
        /// <summary>
        /// 转换为域实体
        /// </summary>
        /// <returns></returns>
        public DomainEntity ToDomainEntity()
        {
            // Maps ExDomainCode, ExDomainName, IP and Port onto the domain fields; for example,
            // ExDomainCode "X1" becomes DomainCode "X1". This object's own DomainCode, level,
            // protocol and status are not copied. Each call builds a new DomainEntity, but its
            // SourceEntity refers to this same instance.
            return new DomainEntity
            {
                DomainCode = this.ExDomainCode,
                DomainName = this.ExDomainName,
                DomainIp = this.IP,
                DomainPort = this.Port,
                IsExDomain = true,
                SourceEntity = this
            };
        }
    }
}
