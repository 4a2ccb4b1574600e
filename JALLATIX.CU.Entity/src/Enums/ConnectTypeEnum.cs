using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.Enums
{
    /// <summary>
    /// 设备直连类型
    /// </summary>
    public enum ConnectTypeEnum
    {
        /// <summary>
        /// N/A
        /// </summary>
        [XmlEnum("0")]
        None = 0,

        /// <summary>
        /// 平台直连第三方设备
        /// </summary>
        [XmlEnum("1")]
        LoginToPlatform = 1,

        /// <summary>
        /// PU直连第三方设备
        /// </summary>
        [XmlEnum("2")]
        LoginToPU = 2
    }
}
