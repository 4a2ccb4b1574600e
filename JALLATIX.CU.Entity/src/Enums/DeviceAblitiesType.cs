using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备资源使用状态类型枚举
    /// </summary>
    public enum DeviceAblitiesType
    {
        /// <summary>
        /// 设备资源可以使用
        /// </summary>
        [XmlEnum("TRUE")]
        Enable = 0,

        /// <summary>
        /// 设备资源不可以使用
        /// </summary>
        [XmlEnum("FALSE")]
        Disabel = 1
    }
}
