using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 宽带自适应枚举
    /// </summary>
    public enum BandwidthAdaptiveEnum
    {
        /// <summary>
        /// 允许
        /// </summary>
        [XmlEnum("1")]
        OPEN=0,
        /// <summary>
        /// 不允许
        /// </summary>
        [XmlEnum("0")]
        CLOSE=1
    }
}
