/*
 * Describes a device-sharing request as XML under a Content root. It carries the home domain, an
 * optional external domain, device filters, paging, and separate lists of devices to add to and
 * remove from sharing. ExDomainInfo, AddShareDevList and DelShareDevList are small wrappers, so
 * each group gets its own parent element. Each nested object is held by reference and left out of
 * the XML when null, so a request that only adds devices can leave DelShareDevList unset.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 说明：
    /// 用途：List中包含部署域Code，Name，返回的content ，description，result需要设置.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Content")]
    public class DevShareParamEntity
    {
        private string m_DomainCode;
        private bool m_IsExDomain;
        /// <summary>
        /// Kept as a string here, unlike the int DevType of the search criteria, so it is written
        /// verbatim with no numeric check.
        /// </summary>
        private string m_DevType;
        private string m_GroupID;
        /// <summary>
        /// Written as an ExDomainInfo element holding one ExDomainCode child, or omitted when null.
        /// Nothing ties it to IsExDomain, so setting one does not fill or clear the other.
        /// </summary>
        private ExDomainInfo m_exDomainInfo;
        private PageInfo m_pageinfo;
        private AddShareDevList m_addShareDevInfo;
        private DelShareDevList m_delShareDevInfo;
        /// <summary>
        /// The bool fields default to false and are always written, as true or false, even when
        /// never set.
        /// </summary>
        private bool m_ShareOffLineDev;


        /// <summary>
        /// 部署域Code	
        /// </summary>
        [XmlElement(ElementName = "DomainCode")]
        public virtual string DomainCode
        {
            get { return m_DomainCode; }
            set { m_DomainCode = value; }
        }

        /// <summary>
        /// 是否共享平台域Code
        /// </summary>
        [XmlElement(ElementName = "IsExDomain")]
        public virtual bool IsExDomain
        {
            get { return m_IsExDomain; }
            set { m_IsExDomain = value; }
        }

        /// <summary>
        /// 设备类型DevType
        /// </summary>
        [XmlElement(ElementName = "DevType")]
        public virtual string DevType
        {
            get { return m_DevType; }
            set { m_DevType = value; }
        }

        /// <summary>
        /// 设备分组ID
        /// </summary>
        [XmlElement(ElementName = "GroupID")]
        public virtual string GroupID
        {
            get { return m_GroupID; }
            set { m_GroupID = value; }
        }

        /// <summary>
        /// 扩展域信息
        /// </summary>
        [XmlElement(ElementName = "ExDomainInfo")]
        public virtual ExDomainInfo ExDomainInfo
        {
            get { return m_exDomainInfo; }
            set { m_exDomainInfo = value; }
        }

        /// <summary>
        /// 分页信息
        /// </summary>
        [XmlElement(ElementName = "PageInfo")]
        public virtual PageInfo PageInfo
        {
            get { return m_pageinfo; }
            set { m_pageinfo = value; }
        }


        /// <summary>
        /// 添加共享设备信息
        /// </summary>
        [XmlElement(ElementName = "AddShareDevList")]
        public virtual AddShareDevList AddShareDevList
        {
            get { return m_addShareDevInfo; }
            set { m_addShareDevInfo = value; }
        }

        /// <summary>
        /// 删除共享设备信息
        /// </summary>
        [XmlElement(ElementName = "DelShareDevList")]
        public virtual DelShareDevList DelShareDevList
        {
            get { return m_delShareDevInfo; }
            set { m_delShareDevInfo = value; }
        }

        /// <summary>
        /// 是否允许共享离线设备
        /// </summary>
        [XmlElement(ElementName = "ShareOffLineDev")]
        public virtual bool ShareOffLineDev
        {
            get { return m_ShareOffLineDev; }
            set { m_ShareOffLineDev = value; }
        }
    }

    /// <summary>
    /// 说明：
    /// 用途：List中包含部署域Code，Name，返回的content ，description，result需要设置.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "ExDomainInfo")]
    public class ExDomainInfo
    {
        /// <summary>
        /// The only field; if the wrapper exists but this is null, an empty ExDomainInfo element is
        /// written.
        /// </summary>
        private string m_ExDomainCode;


        /// <summary>
        /// 扩展域Code	
        /// </summary>
        [XmlElement(ElementName = "ExDomainCode")]
        public virtual string ExDomainCode
        {
            get { return m_ExDomainCode; }
            set { m_ExDomainCode = value; }
        }
    }

    /// <summary>
    /// 说明：
    /// 用途：List中包含部署域Code，Name，返回的content ，description，result需要设置.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "AddShareDevList")]
    public class AddShareDevList
    {
        /// <summary>
        /// XmlElement on a list writes one ShareDevInfo element per item directly inside
        /// AddShareDevList, with no extra wrapper. A null or empty list leaves AddShareDevList with
        /// no children.
        /// </summary>
        private List<ShareDevEntity> shareDevList;
        
        /// <summary>
        /// 添加共享设备信息
        /// </summary>
        [XmlElement(ElementName = "ShareDevInfo")]
        public virtual List<ShareDevEntity> ShareDevList
        {
            get { return shareDevList; }
            set { shareDevList = value; }
        }
    }

    /// <summary>
    /// 说明：
    /// 用途：List中包含部署域Code，Name，返回的content ，description，result需要设置.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "DelShareDevList")]
    public class DelShareDevList
    {
        /// <summary>
        /// Same shape as the add list, down to the ShareDevInfo item name, so only the parent
        /// element name, DelShareDevList or AddShareDevList, tells a removal from an addition.
        /// </summary>
        private List<ShareDevEntity> shareDevList;

        /// <summary>
        /// 删除共享设备信息
        /// </summary>
        [XmlElement(ElementName = "ShareDevInfo")]
        public virtual List<ShareDevEntity> ShareDevList
        {
            get { return shareDevList; }
            set { shareDevList = value; }
        }
    }
}
