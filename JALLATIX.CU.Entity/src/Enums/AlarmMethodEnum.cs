using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警弹出方式
    /// </summary>
    public enum AlarmMethodEnum
    {
        /// <summary>
        /// 不弹出
        /// </summary>
        [XmlEnum("0")]
        ZERO = 0,
        /// <summary>
        /// 告警闪烁
        /// </summary>
        [XmlEnum("2")]
        TWO = 1,
        /// <summary>
        /// 告警图标闪烁
        /// </summary>
        [XmlEnum("5")]
        FIVE = 2
    }
}
