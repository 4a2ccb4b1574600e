using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 规则类型
    /// </summary>
    public enum BaRuleType
    {
        /// <summary>
        /// 移动侦测规则
        /// </summary>
        [XmlEnum("0")]
        VMDAlarmRuleType = 0,

        /// <summary>
        /// 区域入侵规则
        /// </summary>
        [XmlEnum("1")]
        StaticObjectAlarmRuleType = 1,

        /// <summary>
        /// 敏感规则
        /// </summary>
        [XmlEnum("2")]
        PresenceAlarmRuleType = 2,

        /// <summary>
        /// 绊线规则
        /// </summary>
        [XmlEnum("3")]
        DirectionalMotionAlarmRuleType = 3,

        /// <summary>
        /// 弃物捡物规则
        /// </summary>
        [XmlEnum("4")]
        ObjectRemovalAlarmRuleType = 4,

        /// <summary>
        /// 速度规则
        /// </summary>
        [XmlEnum("5")]
        SpeedAlarmRuleType = 5,

        /// <summary>
        /// 徘徊规则
        /// </summary>
        [XmlEnum("6")]
        LoiteringAlarmRuleType = 6,

        /// <summary>
        /// 人群聚集规则
        /// </summary>
        [XmlEnum("7")]
        DensityAlarmRuleType = 7,

        /// <summary>
        /// 客流计数规则
        /// </summary>
        [XmlEnum("8")]
        FlowAlarmRuleType = 8,
        /// <summary>
        /// 电子围栏
        /// </summary>
        [XmlEnum("9")]
        LinearMonitorAlarmRuleType = 9
    }
}
