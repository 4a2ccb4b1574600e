using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 穿行方向类型
    /// </summary>
    public enum DetectDirectionType
    {
        /// <summary>
        /// 无限制
        /// </summary>
        None = 0,
        /// <summary>
        /// 由A到B穿行
        /// </summary>
        [XmlEnum("1")]
        FromAtoB = 1,

        /// <summary>
        /// 由B到A穿行
        /// </summary>
        [XmlEnum("2")]
        FromBtoA = 2,

        /// <summary>
        /// 不限制方向
        /// </summary>
        [XmlEnum("3")]
        Both = 3
    }
}
