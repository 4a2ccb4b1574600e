using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 流量计数角度类型
    /// </summary>
    public enum FlowDirectionAngleType
    {
        /// <summary>
        /// 画上面流量
        /// </summary>
        [XmlEnum("0")]
        Up = 0,
        /// <summary>
        /// 画下面流量
        /// </summary>
        [XmlEnum("1")]
        Down = 1,
    }
}
