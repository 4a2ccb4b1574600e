using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备组域接入方式
    /// </summary>
    public enum DeviceGroupAccessType
    {
        /// <summary>
        /// 该域整体接入域
        /// </summary>
        [XmlEnum("1")]
        TotalGroup = 0,

        /// <summary>
        /// 该域下某些设备接入域
        /// </summary>
        [XmlEnum("0")]
        SomeDevice = 1,
    }
}
