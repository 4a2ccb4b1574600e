/*
 * Request body for deleting camera rule information: a CV_CONTENT root holding only a RuleGroupID
 * element, so the rule group is named by its ID alone.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;


    /// <summary>
    /// 删除摄像机的规则信息请求实体
    /// </summary>
    [Serializable]
    [XmlRoot("CV_CONTENT")]
    public class MsgDelCameraRuleInfoReqEntity
    {
        private string _ruleGroupId;

        /// <summary>
        /// 规则组ID
        /// </summary>
        [XmlElement(ElementName = "RuleGroupID")]
        public string RuleGroupId
        {
            get { return _ruleGroupId; }
            set { _ruleGroupId = value; }
        }
    }
}
