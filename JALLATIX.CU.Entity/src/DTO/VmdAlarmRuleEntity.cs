/*
 * Motion-detection rule: only sets its rule type and takes defaults, cloning and resolution
 * scaling unchanged from the base class.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 视频移动侦测出发报警规则(VMDAlarmRule)
    /// </summary>
    [Serializable]
    [XmlRoot("VMDAlarmRule")]
    public class VmdAlarmRuleEntity : BaseBehaviouralRuleEntity
    {
        public VmdAlarmRuleEntity()
        {
            BA_RuleType = BaRuleType.VMDAlarmRuleType;
        }
    }
}
