using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 聚焦模式
    /// </summary>
   public enum FocusModeEnum
    {
        /// <summary>
        /// 自动模式
        /// </summary>
        [XmlEnum("AUTO")]
        AUTO=0,
        /// <summary>
        /// 手动模式
        /// </summary>
        [XmlEnum("MANUAL")]
        MANUAL=1
    }
}
