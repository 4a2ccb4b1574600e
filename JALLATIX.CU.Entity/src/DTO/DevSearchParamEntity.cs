/*
 * Holds the criteria for a device search and writes them as XML under a Content root, one element
 * per property. It only stores values: PageInfo is held by reference, and nothing validates or
 * combines the fields, so keeping them consistent is up to the caller.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 说明：
    /// 用途：List中包含部署域Code，Name，返回的content ，description，result需要设置.
    /// </summary>
    [Serializable]
    [XmlRoot(ElementName = "Content")]
    public class DevSearchParamEntity
    {
        private string m_DomainCode;
        /// <summary>
        /// The int fields default to 0. Being value types, they are always written to XML, so an
        /// unset MaxNum or DevType goes out as 0 rather than being left out.
        /// </summary>
        private int m_GetDomainType;
        private int m_DevType;
        private string m_GroupID;
        private int m_MaxNum;
        /// <summary>
        /// A null PageInfo produces no PageInfo element at all, since XmlSerializer skips null
        /// references.
        /// </summary>
        private PageInfo m_PageInfo;
        /// <summary>
        /// Meant to be 1 or 0, but any int is accepted and passed on unchanged.
        /// </summary>
        private int m_IncludeSubGroup;
        /// <summary>
        /// One string, not a list: the code never splits it, so any separator between IDs is
        /// whatever the caller puts in.
        /// </summary>
        private string m_ExGroupParentIDList;


        /// <summary>
        /// 部署域DomainCode
        /// </summary>
        [XmlElement(ElementName = "DomainCode")]
        public virtual string DomainCode
        {
            get { return m_DomainCode; }
            set { m_DomainCode = value; }
        }

        /// <summary>
        /// 获取域类型GetDomainType
        /// </summary>
        [XmlElement(ElementName = "GetDomainType")]
        public virtual int GetDomainType
        {
            get { return m_GetDomainType; }
            set { m_GetDomainType = value; }
        }

        /// <summary>
        /// 设备类型DevType
        /// </summary>
        [XmlElement(ElementName = "DevType")]
        public virtual int DevType
        {
            get { return m_DevType; }
            set { m_DevType = value; }
        }

        /// <summary>
        /// 分组编码
        /// </summary>
        [XmlElement(ElementName = "GroupID")]
        public virtual string GroupID
        {
            get { return m_GroupID; }
            set { m_GroupID = value; }
        }

        /// <summary>
        /// 最大设备数量限制
        /// </summary>
        [XmlElement(ElementName = "MaxNum")]
        public virtual int MaxNum
        {
            get { return m_MaxNum; }
            set { m_MaxNum = value; }
        }

        /// <summary>
        /// 分页信息
        /// </summary>
        [XmlElement(ElementName = "PageInfo")]
        public virtual PageInfo PageInfo
        {
            get { return m_PageInfo; }
            set { m_PageInfo = value; }
        }


        /// <summary>
        /// 是否包含子分组,1包含，0不包含
        /// </summary>
        [XmlElement(ElementName = "IncludeSubGroup")]
        public virtual int IncludeSubGroup
        {
            get { return m_IncludeSubGroup; }
            set { m_IncludeSubGroup = value; }
        }

        /// <summary>
        /// 为空时获取指定域下所有父分组,不为空时获取指定父分组的情况
        /// </summary>
        [XmlElement(ElementName = "ExGroupParentIDList")]
        public virtual string ExGroupParentIDList
        {
            get { return m_ExGroupParentIDList; }
            set { m_ExGroupParentIDList = value; }
        }
    }
}
