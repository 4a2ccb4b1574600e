/*
 * Request carrying one rule group ID, serialized as a CV_CONTENT root with a RuleGroupID element.
 */
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetFamiliarRuleInfoReqEntity
    {
        [XmlElement(ElementName = "RuleGroupID")]
        public string RuleGroupID { get; set; }
    }
}
