/*
 * Defines a loitering alarm rule, which adds a loitering time to the base rule; CreateData
 * defaults it to 30 after the base defaults, and CloneTo copies it onto another loitering rule.
 */
using JALLATIX.CU.Entity.Enums;
using System;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
    //徘徊告警
{
    [Serializable]
    [XmlRoot("LoiteringAlarmRule")]
    public class LoiteringAlarmRuleEntity : BaseBehaviouralRuleEntity
    {
        public LoiteringAlarmRuleEntity()
        {
            this.BA_RuleType = Enums.BaRuleType.LoiteringAlarmRuleType;
        }

        //徘徊时间
        [XmlIgnore]
        protected uint loiteringTime;

        [XmlElement(ElementName = ("LoiteringTime"))]
        public virtual uint LoiteringTime
        {
            // Every assignment, even of an unchanged value, marks the data as changed.
            get { return loiteringTime; }
            set
            {
                loiteringTime = value;
                IsDataChanged = true;
            }
        }

        /// <summary>
        /// Clone到传入的<paramref name="entity"/>实例
        /// </summary>
        /// <param name="entity"></param>
        public override void CloneTo(BaseBehaviouralRuleEntity entity)
        {
            // The cast is done once and checked first, so a null target or one of another rule
            // type returns before the base part is copied.
            LoiteringAlarmRuleEntity tempEntity = entity as LoiteringAlarmRuleEntity;
            if (null == tempEntity)
                return;
            base.CloneTo(entity);
            tempEntity.LoiteringTime = this.LoiteringTime;
        }

        public override void CreateData()
        {
            base.CreateData();
            LoiteringTime = 30;
        }
    }
}
