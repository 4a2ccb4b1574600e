/*
 * Request body for modifying camera rule information. It sends the whole RuleGroupEntity as a
 * RuleGroup element under CV_CONTENT, the same layout as the add request.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.DTO.Intelligent.Rule;


    /// <summary>
    /// 修改摄像机的规则信息请求实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgModifyCameraRuleInfoReqEntity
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
