using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 图形构建，判断相对位置
    /// </summary>
    public enum GraphicRelativePositionType
    {
        /// <summary>
        /// 没有类型
        /// </summary>
        [XmlEnum("0")]
        None = 0,

        /// <summary>
        /// 在图形内部
        /// </summary>
        [XmlEnum("1")]
        In = 1,

        /// <summary>
        /// 在图形外部
        /// </summary>
        [XmlEnum("2")]
        Out = 2,

        /// <summary>
        /// 不接触图形
        /// </summary>
        [XmlEnum("3")]
        NotCross = 3,

        /// <summary>
        /// 小于长宽
        /// </summary>
        [XmlEnum("4")]
        Smaller = 4,

        /// <summary>
        /// 大于长宽
        /// </summary>
        [XmlEnum("5")]
        Bigger = 5
    }
}
