/*
 * Carries the rule group to add for a camera as the single RuleGroup child of a CV_CONTENT root
 * element. The property only stores and returns the given RuleGroupEntity.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.DTO.Intelligent.Rule;


    /// <summary>
    /// 新增摄像机的规则信息请求实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgAddCameraRuleInfoReqEntity
    {

        private RuleGroupEntity _ruleGroup;

        /// <summary>
        /// 规则组信息
        /// </summary>
        [XmlElement(ElementName = "RuleGroup")]
        public RuleGroupEntity RuleGroup
        {
            get { return _ruleGroup; }
            set { _ruleGroup = value; }
        }
    }
}
