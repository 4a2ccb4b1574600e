using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 域信息（域路由）
    /// </summary>
    [Serializable]
    [XmlRoot("DomainRoute")]
    public class DomainEntity : EntityBase
    {
        [XmlElement("DomainCode")]
        public string DomainCode { get; set; }

        [XmlElement("DomainName")]
        public string DomainName { get; set; }

        [XmlElement("DomainIP")]
        public string DomainIp { get; set; }

        [XmlElement("DomainPort")]
        public string DomainPort { get; set; }

        /// <summary>
        /// 上级域编码
        /// </summary>
        [XmlElement("SuperDomain")]
        public string SuperDomain { get; set; }

        /// <summary>
        /// 是否本域，"1" 为本域
        /// </summary>
        [XmlElement("IsLocalDomain")]
        public string IsLocalDomain { get; set; }

        /// <summary>
        /// 是否外域（由外域实体转换而来）
        /// </summary>
        [XmlIgnore]
        public bool IsExDomain { get; set; }

        /// <summary>
        /// 转换来源的外域实体
        /// </summary>
        [XmlIgnore]
        public ExDomainEntity SourceEntity { get; set; }

        /// <summary>
        /// 上级域
        /// </summary>
        [XmlIgnore]
        public DomainEntity Parent { get; set; }

        private List<EntityBase> children;

        /// <summary>
        /// 下级域、用户组和直属用户
        /// </summary>
        [XmlIgnore]
        public List<EntityBase> Children
        {
            get { return this.children ?? (this.children = new List<EntityBase>()); }
        }
    }
}
