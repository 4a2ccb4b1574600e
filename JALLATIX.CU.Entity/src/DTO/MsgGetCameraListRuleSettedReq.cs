/*
 * Request naming one rule type, serialized as a CV_CONTENT root with a single RuleType element.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetCameraListRuleSettedReq
    {
        [XmlElement(ElementName = "RuleType")]
        public RuleType RuleType { get; set; }
    }
}
