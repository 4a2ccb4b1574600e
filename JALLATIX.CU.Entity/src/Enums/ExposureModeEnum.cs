using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 曝光模式
    /// </summary>
    public enum ExposureModeEnum
    {
        /// <summary>
        /// 自动模式
        /// </summary>
        [XmlEnum("AUTO")]
        AUTO = 0,
        /// <summary>
        /// 手动模式
        /// </summary>
        [XmlEnum("MANUAL")]
        MANUAL = 1
    }
}
