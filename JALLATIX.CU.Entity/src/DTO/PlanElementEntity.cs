/*
 * Pairs an analysis plan's details with the ID of its rule group and can copy itself. It has no
 * XmlRoot, so it is used as a nested element, such as a task's PlanElement.
 */
namespace JALLATIX.CU.Entity.DTO
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// 分析方案元素实体
    /// </summary>
    [Serializable]
    public class PlanElementEntity
    {
        private PlanInfoEntity _planInfo;

        private string _ruleGroupId;

        /// <summary>
        /// 分析方案信息
        /// </summary>
        [XmlElement(ElementName = "PlanInfo")]
        public virtual PlanInfoEntity PlanInfo
        {
            get { return _planInfo; }
            set { _planInfo = value; }
        }


        [XmlElement(ElementName = "RuleGroupID")]
        public virtual string RuleGroupId
        {
            get { return _ruleGroupId; }
            set { _ruleGroupId = value; }
        }

        /// <summary>
        /// The copy shares the RuleGroupId string and gets a fresh PlanInfo from
        /// PlanInfoEntity.Clone. PlanInfo must be set first, because a null PlanInfo throws
        /// NullReferenceException here.
        /// </summary>
        public PlanElementEntity Clone()
        {
            PlanElementEntity planElementEntity = new PlanElementEntity() { RuleGroupId = RuleGroupId, PlanInfo = PlanInfo.Clone() };

            return planElementEntity;
        }


    }
}
