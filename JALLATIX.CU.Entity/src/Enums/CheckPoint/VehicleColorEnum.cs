using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.CheckPoint
{
    /// <summary>
    /// 车辆颜色枚举类
    /// </summary>
    public enum VehicleColorEnum
    {
        /// <summary>
        /// The member values are offset two above the XML codes because All takes 0 and UNKNOW
        /// takes 1 for the wire code "-1". For example, WHITE is 3 in code but "1" in XML, and
        /// GOLDEN is 18 in code but "16" in XML. A raw integer from the device must not be cast
        /// directly; map it through the XmlEnum strings. New colours need both a code value and an
        /// XmlEnum string that keep this offset.
        /// </summary>
        [XmlEnum("")]
        All = 0,
        /// <summary>
        /// 未知颜色
        /// </summary>
        [XmlEnum("-1")]
        UNKNOW = 1,
        /// <summary>
        /// 无颜色
        /// </summary>
        [XmlEnum("0")]
        UNSPORT = 2,
        /// <summary>
        /// 白色
        /// </summary>
        [XmlEnum("1")]
        WHITE = 3,
        /// <summary>
        /// 银色
        /// </summary>
        [XmlEnum("2")]
        SILVER = 4,
        /// <summary>
        /// 灰色
        /// </summary>
        [XmlEnum("3")]
        GRAY = 5,
        /// <summary>
        /// 黑色
        /// </summary>
        [XmlEnum("4")]
        BLACK = 6,
        /// <summary>
        /// 红色
        /// </summary>
        [XmlEnum("5")]
        RED = 7,
        /// <summary>
        /// 深兰色
        /// </summary>
        [XmlEnum("6")]
        DARKBLUE = 8,
        /// <summary>
        /// 蓝色
        /// </summary>
        [XmlEnum("7")]
        BLUE = 9,
        /// <summary>
        ///  黄色
        /// </summary>
        [XmlEnum("8")]
        YELLOW = 10,
        /// <summary>
        /// 绿色
        /// </summary>
        [XmlEnum("9")]
        GREEN = 11,
        /// <summary>
        /// 棕色
        /// </summary>
        [XmlEnum("10")]
        BROWN = 12,
        /// <summary>
        /// 粉红色
        /// </summary>
        [XmlEnum("11")]
        PINK = 13,
        /// <summary>
        /// 紫色
        /// </summary>
        [XmlEnum("12")]
        PURPLE = 14,
        /// <summary>
        /// 铁色
        /// </summary>
        [XmlEnum("13")]
        DARKGRAY = 15,
        /// <summary>
        /// 橙色
        /// </summary>
        [XmlEnum("14")]
        ORANGE = 16,
        /// <summary>
        /// 青色
        /// </summary>
        [XmlEnum("15")]
        CYAN = 17,
        /// <summary>
        /// 金色
        /// </summary>
        [XmlEnum("16")]
        GOLDEN = 18
    }
}
