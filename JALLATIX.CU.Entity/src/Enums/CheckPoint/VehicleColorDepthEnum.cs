using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.CheckPoint
{
    /// <summary>
    /// 车辆颜色深度枚举类
    /// </summary>
    public enum VehicleColorDepthEnum
    {
        /// <summary>
        /// The member values are shifted one above their XML codes so that All can take 0 and
        /// serialize as an empty string. For example, DEEP_COLOR is 2 in code but "1" in XML.
        /// Casting the wire number straight to this enum therefore gives the wrong member; convert
        /// through the serializer instead.
        /// </summary>
        [XmlEnum("")]
        All = 0,
        /// <summary>
        /// 浅车辆颜色
        /// </summary>
        [XmlEnum("0")]
        LIGHT_COLOR = 1,

        /// <summary>
        /// 深色车辆颜色
        /// </summary>
        [XmlEnum("1")]
        DEEP_COLOR = 2
    }
}
