using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums.CheckPoint
{
    /// <summary>
    /// 车辆处理状态枚举类
    /// </summary>
    public enum VehicleStatusEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        [XmlEnum("")]
        All = 0,

        /// <summary>
        /// 未处理
        /// </summary>
        [XmlEnum("0")]
        NotHandle = 1,

        /// <summary>
        /// 已处理
        /// </summary>
        [XmlEnum("1")]
        BeHandled = 2
    }
}
