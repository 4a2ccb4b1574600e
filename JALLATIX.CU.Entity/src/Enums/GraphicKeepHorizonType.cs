using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 图形是否保持水平
    /// </summary>
    public enum GraphicKeepHorizonType
    {
        /// <summary>
        /// 没有限制条件
        /// </summary>
        [XmlEnum("0")]
        Any = 0,
        /// <summary>
        /// 必须水平
        /// </summary>
        [XmlEnum("1")]
        Horizon = 1,
    }
}
