using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 告警视图分组项
    /// </summary>
    public enum AlarmPadEnum
    {
        /// <summary>
        /// 业务视图
        /// </summary>
        [XmlEnum("0")]
        BusinessPad=0,
        /// <summary>
        /// 设备视图
        /// </summary>
        [XmlEnum("1")]
        DevicePad=1,
        /// <summary>
        /// 智能视图
        /// </summary>
        [XmlEnum("2")]
        WaterPad=2,
        /// <summary>
        /// 其他视图
        /// </summary>
        [XmlEnum("3")]
        OtherPad=3

    }
}
