using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 图像绘制类型
    /// </summary>
    public enum GraphicType
    {
        /// <summary>
        /// 不绘制图形
        /// </summary>
        [XmlEnum("0")]
        Nothing = 0,

        /// <summary>
        /// 绘制矩形
        /// </summary>
        [XmlEnum("1")]
        Rectangle = 1,

        /// <summary>
        /// 绘制自定义图形
        /// </summary>
        [XmlEnum("2")]
        Polygon = 2,

        /// <summary>
        /// 转线
        /// </summary>
        [XmlEnum("3")]
        Line = 3,

        /// <summary>
        /// 在上侧出线
        /// </summary>
        [XmlEnum("4")]
        TopUPolygon=4,

        /// <summary>
        ///  在下测出线
        /// </summary>
        [XmlEnum("5")]
        BottomUPolygon =5,

        /// <summary>
        /// 下U形线
        /// </summary>
        [XmlEnum("6")]
        DownUShapedLine = 6,

        /// <summary>
        /// 上U形线
        /// </summary>
        [XmlEnum("7")]
        UpUShapedLine = 7,
    }
}
