/*
 * Presence rule: only fixes its rule type and takes defaults, cloning and resolution scaling
 * unchanged from the base class.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 进入区域事件规则(PresenceAlarmRule)
    /// </summary>
    [Serializable]
    [XmlRoot("PresenceAlarmRule")]
    public class PresenceAlarmRuleEntity : BaseBehaviouralRuleEntity
    {
        public PresenceAlarmRuleEntity()
        {
            BA_RuleType = BaRuleType.PresenceAlarmRuleType;
        } 
    }
}
