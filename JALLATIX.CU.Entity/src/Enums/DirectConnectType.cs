using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备直连设置
    /// </summary>
    public enum DirectConnectType
    {
        /// <summary>
        /// UnKnown has no XmlEnum code; the codes 0 to 2 equal the member values.
        /// </summary>
        UnKnown = -1,
        /// <summary>
        /// 不支持
        /// </summary>
        [XmlEnum("0")]
        UnDirect = 0,

        /// <summary>
        /// 支持
        /// </summary>
        [XmlEnum("1")]
        Direct = 1,
        /// <summary>
        /// 设备即平台支持
        /// </summary>
        [XmlEnum("2")]
        DeviceDirect = 2
    }
}
