/*
 * Request body for modifying a complex rule template, serialized under a CV_CONTENT root. It
 * carries the old and the new template name beside the template itself, which goes in a
 * ComplexRuleTemplet element.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.DTO.Intelligent.Rule;

    /// <summary>
    /// 修改复合规则模版请求实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgModifyComplexRuleTemplateReqEntity
    {
        /// <summary>
        /// OldTemplateName and NewTemplateName have no XmlElement attribute, so XmlSerializer
        /// writes them under their property names; renaming either property changes the XML.
        /// </summary>
        private string _oldTemplateName;

        private string _newTemplateName;

        private ComplexRuleTemplateEntity _complexRuleTemplet;

        /// <summary>
        /// 原模版名称
        /// </summary>
        public virtual string OldTemplateName
        {
            get { return _oldTemplateName; }
            set { _oldTemplateName = value; }
        }

        /// <summary>
        /// 新模版名称
        /// </summary>
        public virtual string NewTemplateName
        {
            get { return _newTemplateName; }
            set { _newTemplateName = value; }
        }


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
