/*
 * Wraps one behaviour-analysis rule for XML under the root RuleInfo, where BA_RuleType selects
 * which of ten typed rule properties holds the data. GetBaseBehaviouralRule returns the property
 * that matches the type, as the common base type. SetBaseBehaviouralRule records a base-typed
 * rule's type and copies the rule into a new instance of the matching property through CloneTo.
 * Properties of other types are never cleared, so several can be non-null at once; only the one
 * matching BA_RuleType is returned.
 */
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 行为分析规则数据实体
	/// </summary>
	[XmlRoot("RuleInfo")]
	[System.Serializable]
    public class RuleInfoEntity
	{

        #region 规则

        /// <summary>
        /// 行为分析类型
        /// </summary>
        [XmlElement(ElementName = "BA_RuleType")]
        public BaRuleType BA_RuleType { get; set; }

	    /// <summary>
	    /// 规则名称
	    /// </summary>
        [XmlElement(ElementName = "RuleName")]
        public string RuleName { get; set; }

        /// <summary>
        /// VMD规则
        /// </summary>
        [XmlElement(ElementName = "VMDAlarmRule")]
        public VmdAlarmRuleEntity VmdAlarmRule { get; set; }

        /// <summary>
        /// 滞留规则
        /// </summary>
        [XmlElement(ElementName = "StaticObjectAlarmRule")]
        public StaticObjectAlarmRuleEntity StaticObjectAlarmRule
        {
            get;
            set;
        }

        /// <summary>
        /// 出现规则
        /// </summary>
        [XmlElement(ElementName = "PresenceAlarmRule")]
        public PresenceAlarmRuleEntity PresenceAlarmRule
        {
            get;
            set;
        }

        /// <summary>
        /// 敏捷运动规则
        /// </summary>
        [XmlElement(ElementName = "DirectionalMotionAlarmRule")]
        public DirectionalMotionAlarmRuleEntity DirectionalMotionAlarmRule
        {
            get;
            set;
        }

        /// <summary>
        /// 物品移除规则
        /// </summary>
        [XmlElement(ElementName = "ObjectRemovalAlarmRule")]
        public ObjectRemovalAlarmRuleEntity ObjectRemovalAlarmRule
        {
            get;
            set;
        }

        /// <summary>
        /// 快速移动规则
        /// </summary>
        [XmlElement(ElementName = "SpeedAlarmRule")]
        public SpeedAlarmRuleEntity SpeedAlarmRule
        {
            get;
            set;
        }

        /// <summary>
        /// 徘徊规则
        /// </summary>
        [XmlElement(ElementName = "LoiteringAlarmRule")]
        public LoiteringAlarmRuleEntity LoiteringAlarmRule
        {
            get;
            set;
        }

        /// <summary>
        /// 密度规则
        /// </summary>
        [XmlElement(ElementName = "DensityAlarmRule")]
        public DensityAlarmRuleEntity DensityAlarmRule
        {
            get;
            set;
        }

        /// <summary>
        /// 流向规则
        /// </summary>
        [XmlElement(ElementName = "FlowAlarmRule")]
        public FlowAlarmRuleEntity FlowAlarmRule
	    {
	        get;
	        set;
	    }

        /// <summary>
        /// 线性监视规则
        /// </summary>
        [XmlElement(ElementName = "LinearlarmRule")]
        public LinearMonitorAlarmRuleEntity LinearAlarmRule
        {
            // Read and written under the XML element LinearlarmRule given in the attribute, not
            // under the property name.
            get;
            set;
        }

        /// <summary>
        /// 获取BaseBehaviouralRuleEntity
        /// </summary>
        /// <returns></returns>
        public BaseBehaviouralRuleEntity GetBaseBehaviouralRule()
        {
            // Stays null if BA_RuleType matches no case or the matching property was never set.
            BaseBehaviouralRuleEntity entity = null;
            // Each case reads only the property paired with that type; the other nine are ignored
            // even when populated.
            switch (this.BA_RuleType)
            {
                case BaRuleType.LinearMonitorAlarmRuleType:
                    {
                        entity = this.LinearAlarmRule;
                        break;
                    }
                case BaRuleType.DensityAlarmRuleType:
                    {
                        entity = this.DensityAlarmRule;
                        break;
                    }
                case BaRuleType.DirectionalMotionAlarmRuleType:
                    {
                        entity = this.DirectionalMotionAlarmRule;
                        break;
                    }
                case BaRuleType.FlowAlarmRuleType:
                    {
                        entity = this.FlowAlarmRule;
                        break;
                    }
                case BaRuleType.LoiteringAlarmRuleType:
                    {
                        entity = this.LoiteringAlarmRule;
                        break;
                    }
                case BaRuleType.ObjectRemovalAlarmRuleType:
                    {
                        entity = this.ObjectRemovalAlarmRule;
                        break;
                    }
                case BaRuleType.PresenceAlarmRuleType:
                    {
                        entity = this.PresenceAlarmRule;
                        break;
                    }
                case BaRuleType.SpeedAlarmRuleType:
                    {
                        entity = this.SpeedAlarmRule;
                        break;
                    }
                case BaRuleType.StaticObjectAlarmRuleType:
                    {
                        entity = this.StaticObjectAlarmRule;
                        break;
                    }
                case BaRuleType.VMDAlarmRuleType:
                    {
                        entity = this.VmdAlarmRule;
                        break;
                    }
            }
            return entity;
        }

        /// <summary>
        /// 设置BaseBehaviouralRuleEntity
        /// </summary>
        /// <returns></returns>
        public void SetBaseBehaviouralRule(BaseBehaviouralRuleEntity entity)
        {
            // The argument must be non-null; its type is recorded before the switch, so it is set
            // even if no case matches.
            this.BA_RuleType = entity.BA_RuleType;
            switch (entity.BA_RuleType)
            {
                case BaRuleType.LinearMonitorAlarmRuleType:
                    {
                        // A new object is created and filled by CloneTo, so the argument itself is
                        // not stored in this property.
                        this.LinearAlarmRule = new LinearMonitorAlarmRuleEntity();
                        entity.CloneTo(this.LinearAlarmRule);
                        // The cast throws InvalidCastException if an entity reporting this type is
                        // not actually a LinearMonitorAlarmRuleEntity. DirectionType is then
                        // copied explicitly from it.
                        var tmp = (LinearMonitorAlarmRuleEntity)entity;
                        this.LinearAlarmRule.DirectionType = tmp.DirectionType;
                        break;
                    }
                case BaRuleType.DensityAlarmRuleType:
                    {
                        // For this case and the ones below, CloneTo alone fills the new object; no
                        // type-specific field is copied separately.
                        this.DensityAlarmRule = new DensityAlarmRuleEntity();
                        entity.CloneTo(this.DensityAlarmRule);
                        break;
                    }
                case BaRuleType.DirectionalMotionAlarmRuleType:
                    {
                        this.DirectionalMotionAlarmRule = new DirectionalMotionAlarmRuleEntity();
                        entity.CloneTo(this.DirectionalMotionAlarmRule);
                        break;
                    }
                case BaRuleType.FlowAlarmRuleType:
                    {
                        this.FlowAlarmRule = new FlowAlarmRuleEntity();
                        entity.CloneTo(this.FlowAlarmRule);
                        break;
                    }
                case BaRuleType.LoiteringAlarmRuleType:
                    {
                        this.LoiteringAlarmRule = new LoiteringAlarmRuleEntity();
                        entity.CloneTo(this.LoiteringAlarmRule);
                        break;
                    }
                case BaRuleType.ObjectRemovalAlarmRuleType:
                    {
                        this.ObjectRemovalAlarmRule = new ObjectRemovalAlarmRuleEntity();
                        entity.CloneTo(this.ObjectRemovalAlarmRule);
                        break;
                    }
                case BaRuleType.PresenceAlarmRuleType:
                    {
                        this.PresenceAlarmRule = new PresenceAlarmRuleEntity();
                        entity.CloneTo(this.PresenceAlarmRule);
                        break;
                    }
                case BaRuleType.SpeedAlarmRuleType:
                    {
                        this.SpeedAlarmRule = new SpeedAlarmRuleEntity();
                        entity.CloneTo(this.SpeedAlarmRule);
                        break;
                    }
                case BaRuleType.StaticObjectAlarmRuleType:
                    {
                        this.StaticObjectAlarmRule = new StaticObjectAlarmRuleEntity();
                        entity.CloneTo(this.StaticObjectAlarmRule);
                        break;
                    }
                case BaRuleType.VMDAlarmRuleType:
                    {
                        // A previously set property of another type keeps its value, but Get
                        // ignores it once BA_RuleType points here.
                        this.VmdAlarmRule = new VmdAlarmRuleEntity();
                        entity.CloneTo(this.VmdAlarmRule);
                        break;
                    }
            }
        }

        #endregion

    }
}
