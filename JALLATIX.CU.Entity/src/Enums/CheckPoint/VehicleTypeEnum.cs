using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.CheckPoint
{
    /// <summary>
    /// 车辆类型枚举类
    /// MANURL: PA_v2.5.0_02_PC_SDK使用手册_v1.10.0_Release.pdf
    /// 2016-12-29 SDK-》已经修改，将电动车合并到了二轮车里
    /// </summary>
    public enum VehicleTypeEnum
    {
        /// <summary>
        /// The member values are one above their XML codes so that All (0, written as "") can mean
        /// no filter. For example, CAR is 4 in code but "3" in XML, and MEDIUM_BUS is 11 in code
        /// but "10" in XML. A numeric type from the wire must go through the XmlEnum mapping rather
        /// than a cast.
        /// </summary>
        [XmlEnum("")]
        All = 0,
        /// <summary>
        /// 其他
        /// </summary>
        [XmlEnum("0")]
        OTHER = 1,

        /// <summary>
        /// 公交车
        /// </summary>
        [XmlEnum("1")]
        BUS = 2,

        /// <summary>
        /// 卡车
        /// </summary>
        [XmlEnum("2")]
        TRUCK = 3,

        /// <summary>
        /// 小车
        /// </summary>
        [XmlEnum("3")]
        CAR = 4,

        /// <summary>
        /// 面包车
        /// </summary>
        [XmlEnum("4")]
        MINIBUS = 5,

        /// <summary>
        /// 小货车
        /// </summary>
        [XmlEnum("5")]
        SMALLTRUCK = 6,

        /// <summary>
        /// 行人
        /// </summary>
        [XmlEnum("6")]
        HUMAN = 7,

        /// <summary>
        /// 二轮车
        /// </summary>
        [XmlEnum("7")]
        TUMBREL = 8,

        /// <summary>
        /// 三轮车
        /// </summary>
        [XmlEnum("8")]
        TRIKE = 9,

        /// <summary>
        /// SUV/MPV
        /// </summary>
        [XmlEnum("9")]
        SUV_MPV = 10,

        /// <summary>
        /// 中型客车
        /// </summary>
        [XmlEnum("10")]
        MEDIUM_BUS = 11
    }
}
