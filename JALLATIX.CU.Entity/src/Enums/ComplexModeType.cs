using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 两个输入类型条件
    /// </summary>
    public enum ComplexModeType
    {
        /// <summary>
        /// 正向
        /// </summary>
        [XmlEnum("0")]
        Normal = 0,
        /// <summary>
        /// 反向
        /// </summary>
        [XmlEnum("1")]
        Opposite = 1
    }
}
