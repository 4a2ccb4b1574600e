/*
 * Carries a request to add a rule group, serialized with XmlSerializer under a CV_CONTENT root:
 * the operator's ID and name, the group's name and the RuleGroupEntity itself as child elements.
 */
using JALLATIX.CU.Entity.DTO.Intelligent.Rule;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// With no XmlElement attributes here, the child elements take the property names, so renaming
    /// a property changes the XML; null members are left out of the output.
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgAddFamiliarRuleInfoReqEntity
    {
        private string _operatorid = null;
        private string _operatorname = null;
        private string _ruleGroupName = null;
        private RuleGroupEntity _ruleGroup = null;

        /// <summary>
        /// 操作者ID
        /// </summary>
        public string OperatorID
        {
            get { return _operatorid; }
            set { _operatorid = value; }
        }

        /// <summary>
        /// 操作者名称
        /// </summary>
        public string OperatorName
        {
            get { return _operatorname; }
            set { _operatorname = value; }
        }

        /// <summary>
        /// 规则组名称
        /// </summary>
        public string RuleGroupName
        {
            get { return _ruleGroupName; }
            set { _ruleGroupName = value; }
        }

        /// <summary>
        /// 规则组
        /// </summary>
        public RuleGroupEntity RuleGroup
        {
            get { return _ruleGroup; }
            set { _ruleGroup = value; }
        }
    }
}
