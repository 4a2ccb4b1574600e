/*
 * Wraps a complex rule template for a create request, serialized as a ComplexRuleTemplet element
 * under a CV_CONTENT root. The XML element name keeps the Templet spelling, so the other side's
 * XML must use it too.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.DTO.Intelligent.Rule;

    /// <summary>
    /// 新建复合规则模版请求实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgAddComplexRuleTemplateReqEntity
    {
        private ComplexRuleTemplateEntity _complexRuleTemplet;

        /// <summary>
        /// 复合规则模版
        /// </summary>
        [XmlElement(ElementName = "ComplexRuleTemplet")]
        public ComplexRuleTemplateEntity ComplexRuleTemplet
        {
            get { return _complexRuleTemplet; }
            set { _complexRuleTemplet = value; }
        }


    }
}
