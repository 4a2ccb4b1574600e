/*
 * Holds the reply to a rule-group lookup: a result code and the returned RuleGroupEntity, read
 * from XML under a CV_CONTENT root.
 */
using JALLATIX.CU.Entity.DTO.Intelligent.Rule;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetFamiliarRuleInfoRspEntity
    {
        private string _resultCode = null;
        private RuleGroupEntity _ruleGroup = null;

        /// <summary>
        /// The XML name RESULT_CODE differs from the property name, so this attribute must stay if
        /// the property is renamed.
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }


        /// <summary>
        /// 规则组
        /// </summary>
        [XmlElement(ElementName = "RuleGroup")]
        public RuleGroupEntity RuleGroup
        {
            get { return _ruleGroup; }
            set { _ruleGroup = value; }
        }
    }
}
