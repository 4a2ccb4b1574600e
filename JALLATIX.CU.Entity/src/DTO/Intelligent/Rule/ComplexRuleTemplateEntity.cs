/*
 * Describes a complex rule template: its id, name, complex type and the list of rule types it
 * combines. RuleTypeList is not created by the constructor, so it stays null until assigned or
 * filled by deserialization.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO.Intelligent.Rule
{
    [Serializable]
    [XmlRoot("ComplexRuleTemplet")]
    public class ComplexRuleTemplateEntity
    {
        public ComplexRuleTemplateEntity()
        { }

        [XmlElement(ElementName = ("TempletID"))]
        public virtual string TemplateId { get; set; }

        [XmlElement(ElementName = ("TempletName"))]
        public virtual string TempletName { get; set; }

        [XmlElement(ElementName = "ComplexType")]
        public virtual ComplexRuleType ComplexType { get; set; }

        [XmlElement(ElementName = "RuleTypeList")]
        public virtual List<RuleTypeInfoEntity> RuleTypeList { get; set; }
    }
}
