/*
 * Maps an XML Content element holding a result code, a domain code and one LinkageRuleInfo child,
 * which the constructor creates up front so it is present on every new instance.
 */
using System;
// 添加引用命名空间 start
using System.Xml.Serialization;
// 添加引用命名空间 end

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRootAttribute("Content")]
    public class AlarmLinkageRuleInfoContentEntity
    {
        /// <summary>
        /// XML结果编码
        /// </summary>
        private string _sResultCode;
        [XmlElement(ElementName = "ResultCode")]
        public string ResultCode
        {
            get { return _sResultCode; }
            set { _sResultCode = value; }
        }

        /// <summary>
        /// XML厂商域标识
        /// </summary>
        private string _sDomainCode;
        [XmlElement("DomainCode")]
        public string DomainCode
        {
            get { return _sDomainCode; }
            set { _sDomainCode = value; }
        }


        /// <summary>
        /// XML域节点编码列表
        /// </summary>
        private AlarmLinkageRuleInfoEnity _LinkageRuleInfoEnity;
        [XmlElement("LinkageRuleInfo")]
        public AlarmLinkageRuleInfoEnity LinkageRuleInfoEnity 
        {
            get { return _LinkageRuleInfoEnity; }
            set { _LinkageRuleInfoEnity = value; }
        }


        /// <summary>
        /// XmlSerializer calls this parameterless constructor before filling properties, so a reply
        /// without LinkageRuleInfo still yields an empty rule object rather than null.
        /// </summary>
        public AlarmLinkageRuleInfoContentEntity()
        {
            LinkageRuleInfoEnity = new AlarmLinkageRuleInfoEnity();
        }
    }
}
