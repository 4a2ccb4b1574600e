using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警联动规则
    /// </summary>
    public enum AlarmRuleTypeEnum
    {
        /// <summary>
        /// 按告警级别
        /// </summary>
        [XmlEnum("0")]
        AlarmLevel = 0,

        /// <summary>
        /// 按告警类型
        /// </summary>
        [XmlEnum("1")]
        AlarmType = 1,
    }
}
