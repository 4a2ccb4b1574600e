using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 图形构建，箭头方向
    /// </summary>
    public enum GraphicArrowType
    {
        /// <summary>
        /// 没有箭头
        /// </summary>
        [XmlEnum("0")]
        NoArrow = 0,

        /// <summary>
        /// 左箭头
        /// </summary>
        [XmlEnum("1")]
        ArrowLeft = 1,

        /// <summary>
        /// 右箭头
        /// </summary>
        [XmlEnum("2")]
        ArrowRight = 2,

        /// <summary>
        /// 左右箭头
        /// </summary>
        [XmlEnum("3")]
        ArrowBoth = 3
    }
}
