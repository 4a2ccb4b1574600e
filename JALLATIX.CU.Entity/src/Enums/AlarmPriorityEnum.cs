using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警优先级枚举
    /// </summary>
    public enum AlarmPriorityEnum
    {
        /// <summary>
        /// 优先级0 管理员级别
        /// </summary>
        [XmlEnum("0")]
        ZERO = 0,
        /// <summary>
        /// 优先级1 普通级别
        /// </summary>
        [XmlEnum("1")]
        ONE = 1,
        /// <summary>
        /// 优先级2
        /// </summary>
        [XmlEnum("2")]
        TWO = 2,
        /// <summary>
        /// 优先级3
        /// </summary>
        [XmlEnum("3")]
        THREE = 3,
        /// <summary>
        /// 优先级4
        /// </summary>
        [XmlEnum("4")]
        FOUR = 4
    }
}
