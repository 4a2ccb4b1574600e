/*
 * Describes one analysis plan as it appears in a plan-name list reply: the cameras it covers, its
 * ID and name, whether it is used as a plan or a task, whether it is enabled, and its rule type.
 * Every member is a virtual get/set over a backing field with no checks, so a subclass can
 * override any of them. XmlSerializer maps each member to the element named in its attribute.
 */
namespace JALLATIX.CU.Entity.DTO
{

    using System;
    using System.Xml.Serialization;
    using JALLATIX.CU.Entity.Enums;
    using System.Collections.Generic;

    /// <summary>
    /// 获取分析方案名称列表应答消息实体
    /// </summary>
    [Serializable]
    public class PlanNameInfoEntity
    {
        /// <summary>
        /// Serialized as a CameraIDList wrapper with one CameraInfo child per camera, the same
        /// element names the plan-creation request uses.
        /// </summary>
        private List<CameraEntity> _cameraIdList;

        private string _planId;

        private string _planName;

        /// <summary>
        /// ActiveFlag and PlanStatus are separate enums: the first tells a plan from a task, the
        /// second an enabled plan from a disabled one, as the summaries below list.
        /// </summary>
        private PlanActiveFlagType _activeFlag;

        private PlanStatusType _planStatus;

        private RuleType _ruleType;

        /// <summary>
        /// CameraID集合
        /// </summary>
        [XmlArray("CameraIDList")]
        [XmlArrayItem("CameraInfo")]
        public virtual List<CameraEntity> CameraIdList
        {
            get { return _cameraIdList; }
            set { _cameraIdList = value; }
        }

        /// <summary>
        /// 分析方案ID
        /// </summary>
        [XmlElement(ElementName = "PlanID")]
        public virtual string PlanId
        {
            get { return _planId; }
            set { _planId = value; }
        }

        /// <summary>
        /// 分析方案名称
        /// </summary>
        [XmlElement(ElementName = "PlanName")]
        public virtual string PlanName
        {
            get { return _planName; }
            set { _planName = value; }
        }

        /// <summary>
        /// 方案使用类型
        /// 0：分析计划
        /// 1：分析任务
        /// </summary>
        [XmlElement(ElementName = "ActiveFlag")]
        public virtual PlanActiveFlagType ActiveFlag
        {
            get { return _activeFlag; }
            set { _activeFlag = value; }
        }


        /// <summary>
        /// 方案状态
        /// 0：未启用
        /// 1：启用
        /// </summary>
        [XmlElement(ElementName = "PlanStatus")]
        public virtual PlanStatusType PlanStatus
        {
            get { return _planStatus; }
            set { _planStatus = value; }
        }

        /// <summary>
        /// 规则类型
        /// 0：单规则
        /// 1：复合规则
        /// </summary>
        [XmlElement(ElementName = "RuleType")]
        public virtual RuleType RuleType
        {
            get { return _ruleType; }
            set { _ruleType = value; }
        }
    }
}
