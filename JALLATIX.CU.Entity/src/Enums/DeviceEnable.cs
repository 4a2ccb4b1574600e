using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备或通道启用状态
    /// </summary>
    public enum DeviceEnable
    {
        /// <summary>
        /// 启用设备
        /// </summary>
        [XmlEnum("1")]
        ON = 0,

        /// <summary>
        /// 禁用设备
        /// </summary>
        [XmlEnum("0")]
        OFF = 1
    }
}
