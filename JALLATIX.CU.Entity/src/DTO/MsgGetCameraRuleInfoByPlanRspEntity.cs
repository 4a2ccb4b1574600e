/*
 * Reply to a plan rule query, read from a CV_CONTENT root: RESULT_CODE as an unparsed string and
 * the plan's rules as one RuleGroup element. The RuleGroupEntity type is the same one the add and
 * modify requests carry, so a fetched group can be assigned to them directly.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.Enums;
    using JALLATIX.CU.Entity.DTO.Intelligent.Rule;


    /// <summary>
    /// 获取摄像机分析方案规则信息应答实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgGetCameraRuleInfoByPlanRspEntity
    {
        private string _resultCode;

        private RuleGroupEntity _ruleGroup;

        /// <summary>
        /// 错误码
        /// </summary>
        [XmlElement(ElementName = "RESULT_CODE")]
        public string ResultCode
        {
            get { return _resultCode; }
            set { _resultCode = value; }
        }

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
