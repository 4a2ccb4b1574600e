/*
 * Carries the reply holding complex rule templates. Because XmlElement is on the list, each
 * template is a repeated ComplexRuleTempletList element directly under CV_CONTENT, so two
 * templates give two sibling elements of that exact name.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetComplexRuleTemplateRspEntity
    {
        private List<JALLATIX.CU.Entity.DTO.Intelligent.Rule.ComplexRuleTemplateEntity> complexRuleTempletList;

        [XmlElement(ElementName="ComplexRuleTempletList")]
        public List<JALLATIX.CU.Entity.DTO.Intelligent.Rule.ComplexRuleTemplateEntity> ComplexRuleTempletList
        {
            get
            {
                return this.complexRuleTempletList;
            }
            set
            {
                this.complexRuleTempletList = value;
            }
        }
    }
}
