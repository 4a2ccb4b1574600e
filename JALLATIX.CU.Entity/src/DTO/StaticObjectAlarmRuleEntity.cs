/*
 * Static-object rule: uses the base areas and adds an alarm time, which CreateData sets to "30"
 * after the base defaults and CloneTo copies after the base part.
 */
using System;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 静态对象进入事件规则(StaticObjectAlarmRule)
    /// </summary>
    [Serializable]
    [XmlRoot("StaticObjectAlarmRule")]
    public class StaticObjectAlarmRuleEntity : BaseBehaviouralRuleEntity
    {
        #region 私有成员
        /// <summary>
        /// Text, matching the string type of AlarmTime.
        /// </summary>
        private readonly string DEFAULT_ALRAM_TIME = "30";
        #endregion

        public StaticObjectAlarmRuleEntity()
        {
            BA_RuleType = BaRuleType.StaticObjectAlarmRuleType;

        }

        public override void CloneTo(BaseBehaviouralRuleEntity entity)
        {
            // Any other target type leaves it untouched; otherwise only AlarmTime is added to the
            // base copy.
            StaticObjectAlarmRuleEntity staticObjectAlarmRuleEntity = entity as StaticObjectAlarmRuleEntity;
            if (null == staticObjectAlarmRuleEntity)
            {
                return;
            }

            //克隆基类共有部分
            base.CloneTo(entity);

            //报警时间
            staticObjectAlarmRuleEntity.AlarmTime = this.AlarmTime;
        }
        /// <summary>
        /// Base defaults at 320x240 first, then AlarmTime, whose setter marks the object changed.
        /// </summary>
        public override void CreateData()
        {
            //创建公共数据
            base.CreateData();
            //报警时间
            AlarmTime = DEFAULT_ALRAM_TIME;
        }
    }
}
